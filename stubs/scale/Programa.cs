// Stand-in for a device: plays one or more label scales for SCALENET (not a rebuilt scale).
// Network scale: listens for UDP on <ip>:1545; on "000000ECONNECTIN0<port>" it connects by TCP
// to the datagram's source address at that port, greets with its identification line, answers
// each frame in one write and, after "000000EDISCONECTING", waits for the program to close.
// Serial scale: the same frames ended by CR over a tty (e.g. one end of a socat pty pair), with
// the one-letter commands O (identify), o (end) and S (start).
//
//   mono scale.exe [-v ventas.txt] escala [escala ...]
//   escala: <ip>[=<serie>] or <tty path>[=<serie>], serie of 7 characters (default 0000001,
//   0000002, ... in the order given)
//   ventas.txt: one sale a line, fields separated by blanks or TABs, '.' as decimal point,
//   "#" starts a comment:  serie plu codigo peso importe [vendedor [descuento]]
//   e.g. "1234567 5 101 0.250 12.50 3 0.50": scale 1234567, PLU 5, article 101, 0.250 kg
//   (a peso without '.' counts pieces), 12.50, sold by seller 3 (0 = none), 0.50 discount.
// It prints "lista" once every scale listens, then one line per frame and reply.
#region Using directives
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
#endregion

namespace Escala
{
	public class Programa
	{
		private static Encoding texto = Encoding.GetEncoding(28591);
		private static object consola = new object();

		public static int Main(string[] args)
		{
			string archivo = null;
			ArrayList escalas = new ArrayList();
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "-v" && i + 1 < args.Length)
					archivo = args[++i];
				else
					escalas.Add(args[i]);
			}
			if (escalas.Count == 0)
			{
				Console.Error.WriteLine("uso: scale.exe [-v ventas.txt] <ip|tty>[=serie] ...");
				return 2;
			}
			ArrayList hilos = new ArrayList();
			for (int i = 0; i < escalas.Count; i++)
			{
				string e = (string)escalas[i];
				string serie = (i + 1).ToString("0000000");
				if (e.IndexOf('=') > 0)
				{
					serie = e.Substring(e.IndexOf('=') + 1);
					e = e.Substring(0, e.IndexOf('='));
				}
				Bascula b = new Bascula(serie);
				if (archivo != null)
					Cargar_Ventas(b, archivo);
				if (e.StartsWith("/"))
				{
					FileStream tty = new FileStream(e, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
					hilos.Add(new Thread(new Atender(b, e, tty, null).Serie));
				}
				else
				{
					Socket udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
					udp.Bind(new IPEndPoint(IPAddress.Parse(e), 1545));
					hilos.Add(new Thread(new Atender(b, e, null, udp).Red));
				}
			}
			foreach (Thread h in hilos)
				h.Start();
			Escribir("lista");
			foreach (Thread h in hilos)
				h.Join();
			return 0;
		}

		private static void Cargar_Ventas(Bascula b, string archivo)
		{
			CultureInfo inv = CultureInfo.InvariantCulture;
			foreach (string linea in File.ReadAllLines(archivo))
			{
				string l = linea;
				if (l.IndexOf('#') >= 0)
					l = l.Substring(0, l.IndexOf('#'));
				string[] c = l.Split(new char[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
				if (c.Length < 5 || c[0] != b.serie)
					continue;
				Venta v = new Venta();
				v.plu = Int32.Parse(c[1]);
				v.codigo = Int32.Parse(c[2]);
				v.peso = c[3];
				v.importe = Decimal.Parse(c[4], inv);
				if (c.Length > 5)
					v.vendedor = Int32.Parse(c[5]);
				if (c.Length > 6)
					v.descuento = Decimal.Parse(c[6], inv);
				b.ventas.Add(v);
			}
		}

		public static void Escribir(string linea)
		{
			lock (consola)
			{
				Console.WriteLine(linea);
			}
		}

		/// <summary>
		/// Atiende una bascula por la red o por una tty.
		/// </summary>
		private class Atender
		{
			private Bascula b;
			private string nombre;
			private FileStream tty;
			private Socket udp;
			private byte[] buf = new byte[65536];

			public Atender(Bascula b, string nombre, FileStream tty, Socket udp)
			{
				this.b = b;
				this.nombre = nombre;
				this.tty = tty;
				this.udp = udp;
			}

			public void Red()
			{
				IPAddress propia = IPAddress.Parse(nombre);
				while (true)
				{
					EndPoint origen = new IPEndPoint(IPAddress.Any, 0);
					int n = udp.ReceiveFrom(buf, ref origen);
					// Avisos atrasados: vale el ultimo (el programa ya escucha en otro puerto)
					while (udp.Available > 0)
						n = udp.ReceiveFrom(buf, ref origen);
					string aviso = texto.GetString(buf, 0, n);
					int puerto;
					if (!aviso.StartsWith("000000ECONNECTIN") || aviso.Length <= 17 || !Int32.TryParse(aviso.Substring(17), out puerto))
						continue;
					Escribir(nombre + " < " + aviso);
					Socket tcp = Conectar(propia, ((IPEndPoint)origen).Address, puerto);
					if (tcp != null)
					{
						Sesion(tcp);
						tcp.Close();
					}
				}
			}

			// El programa abre su puerto justo despues del aviso y espera unos 0.1 s: se
			// reintenta medio segundo.
			private static Socket Conectar(IPAddress propia, IPAddress programa, int puerto)
			{
				for (int i = 0; i < 50; i++)
				{
					Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					try
					{
						s.Bind(new IPEndPoint(propia, 0));
						s.Connect(new IPEndPoint(programa, puerto));
						return s;
					}
					catch (SocketException)
					{
						s.Close();
						Thread.Sleep(10);
					}
				}
				return null;
			}

			private void Sesion(Socket tcp)
			{
				try
				{
					Enviar(tcp, b.Identificacion());
					while (true)
					{
						string frame = Leer_Frame(tcp);
						if (frame == null)
							return;
						string r = b.Responder(frame);
						if (r == null)
						{
							// Desconexion: no se envia nada mas; se espera el cierre del programa
							tcp.ReceiveTimeout = 10000;
							while (tcp.Receive(buf) > 0)
							{
							}
							return;
						}
						Enviar(tcp, r);
					}
				}
				catch (SocketException ex)
				{
					Escribir(nombre + " " + ex.Message);
				}
			}

			// Un frame es lo que llega hasta que la linea queda en silencio.
			private string Leer_Frame(Socket tcp)
			{
				int n = tcp.Receive(buf);
				if (n == 0)
					return null;
				string frame = texto.GetString(buf, 0, n);
				while (tcp.Poll(50000, SelectMode.SelectRead))
				{
					n = tcp.Receive(buf);
					if (n == 0)
						break;
					frame += texto.GetString(buf, 0, n);
				}
				Escribir(nombre + " < " + frame);
				return frame;
			}

			private void Enviar(Socket tcp, string r)
			{
				Escribir(nombre + " > " + r);
				tcp.Send(texto.GetBytes(r));
			}

			public void Serie()
			{
				StringBuilder frame = null;
				while (true)
				{
					int n = tty.Read(buf, 0, buf.Length);
					if (n <= 0)
					{
						Thread.Sleep(20);
						continue;
					}
					foreach (char c in texto.GetString(buf, 0, n))
					{
						if (frame == null)
						{
							// Entre frames: O y S piden la identificacion, o no pide nada
							if (c == 'O' || c == 'S')
							{
								Escribir(nombre + " < " + c);
								Enviar_Serie(b.Identificacion());
							}
							else if (Char.IsDigit(c))
								frame = new StringBuilder(c.ToString());
						}
						else if (c == '\r' || c == '\n')
						{
							Escribir(nombre + " < " + frame);
							string r = b.Responder(frame.ToString());
							if (r != null)
								Enviar_Serie(r);
							frame = null;
						}
						else
							frame.Append(c);
					}
				}
			}

			private void Enviar_Serie(string r)
			{
				Escribir(nombre + " > " + r);
				byte[] d = texto.GetBytes(r + "\r");
				tty.Write(d, 0, d.Length);
				tty.Flush();
			}
		}
	}
}
