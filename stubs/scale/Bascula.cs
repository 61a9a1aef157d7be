// Stand-in for a device: one label scale as SCALENET talks to it (not a rebuilt scale). It keeps
// what the G-frames carry and answers the L-frames and the sales frames (Ev, EP, EV, EE) from
// that state and from the sales it was started with. Programa.cs carries the frames over
// UDP/TCP or a tty.
#region Using directives
using System;
using System.Collections;
using System.Globalization;
using System.Text;
#endregion

namespace Escala
{
	/// <summary>
	/// Una venta de la bascula: una linea del archivo de ventas.
	/// </summary>
	public class Venta
	{
		public int plu, codigo, vendedor;
		public string peso;
		public decimal importe, descuento;
	}

	/// <summary>
	/// Estado de una bascula y respuesta a cada frame. Un frame es la cabecera de 12 caracteres
	/// (6 digitos, codigo de 2 letras, 4 de relleno) y campos terminados en TAB. Cada respuesta
	/// es una sola linea con la misma cabecera, el relleno "XEND" (el programa espera "END"
	/// despues del primer caracter) y los campos terminados en TAB.
	/// </summary>
	public class Bascula
	{
		public const string DESCONEXION = "000000EDISCONECTING";
		private static CultureInfo inv = CultureInfo.InvariantCulture;
		public string serie;
		// PLUs por indice (15 campos), ingredientes por numero, vendedores por numero
		private SortedList plus = new SortedList();
		private SortedList ingredientes = new SortedList();
		private SortedList vendedores = new SortedList();
		// 72 teclas de acceso directo: tipo y numero
		private string[] teclas = new string[144];
		// Los demas registros G (taras, configuracion...) por codigo y numero
		private Hashtable registros = new Hashtable();
		private TimeSpan reloj = TimeSpan.Zero;
		public ArrayList ventas = new ArrayList();
		public int cortes = 0;

		public Bascula(string serie)
		{
			this.serie = serie;
			for (int i = 0; i < teclas.Length; i++)
				teclas[i] = "0";
		}

		/// <summary>
		/// Linea de identificacion: saludo por TCP y respuesta a "O" y "S" por el puerto serie.
		/// El numero de serie va del caracter 8 al 14.
		/// </summary>
		public string Identificacion()
		{
			return "0000N/S " + serie.PadRight(7);
		}

		public DateTime Reloj
		{
			get { return DateTime.Now + reloj; }
		}

		/// <summary>
		/// Respuesta a un frame del programa; null para la desconexion.
		/// </summary>
		public string Responder(string frame)
		{
			if (frame == DESCONEXION)
				return null;
			if (frame.Length < 12)
				return frame.PadRight(8, '0').Substring(0, 8) + "XEND";
			int numero;
			if (!Int32.TryParse(frame.Substring(0, 6), out numero))
				numero = 0;
			string codigo = frame.Substring(6, 2);
			string[] c = frame.Substring(12).Split('\t');
			switch (codigo)
			{
				case "GP":
					for (int i = 0; i + 15 < c.Length; i += 15)
					{
						string[] p = new string[15];
						Array.Copy(c, i, p, 0, 15);
						plus[Numero(p[0])] = p;
					}
					break;
				case "Gp":
					// "000000Gp" + cuenta de 4 digitos, luego indice y precio
					for (int i = 0; i + 1 < c.Length; i += 2)
					{
						string[] p = (string[])plus[Numero(c[i])];
						if (p != null)
							p[3] = c[i + 1];
					}
					break;
				case "GI":
					for (int i = 0; i + 1 < c.Length; i += 2)
					{
						if (c[i + 1] == "")
							ingredientes.Remove(Numero(c[i]));
						else
							ingredientes[Numero(c[i])] = c[i + 1];
					}
					break;
				case "GV":
					// El frame trae la tabla entera de 20 vendedores; sin nombre = libre
					vendedores.Clear();
					for (int i = 0; i + 1 < c.Length; i += 2)
					{
						if (c[i + 1] != "")
							vendedores[Numero(c[i])] = c[i + 1];
					}
					break;
				case "GA":
					// Fila 1 a 6 de 12 teclas: tipo y numero (vacio = 0)
					for (int j = 0; j < 12 && j * 2 + 1 < c.Length; j++)
					{
						int k = ((numero - 1) * 12 + j) * 2;
						if (k < 0 || k >= teclas.Length)
							break;
						teclas[k] = Numero(c[j * 2]).ToString();
						teclas[k + 1] = Numero(c[j * 2 + 1]).ToString();
					}
					break;
				case "Gf":
					Poner_Reloj(frame.Substring(12));
					break;
				case "LP":
					return Leer_Plus(numero);
				case "LI":
					if (ingredientes.Contains(numero))
						return Cabecera(numero, codigo) + ingredientes[numero] + "\t";
					return Cabecera(numero, codigo);
				case "LV":
					StringBuilder v = new StringBuilder(Cabecera(0, codigo));
					foreach (DictionaryEntry d in vendedores)
						v.Append(d.Key + "\t" + d.Value + "\t");
					return v.ToString();
				case "LA":
					return Cabecera(0, codigo) + String.Join("\t", teclas) + "\t";
				case "Ev":
					decimal total = 0, descuento = 0;
					foreach (Venta t in ventas)
					{
						total += t.importe;
						descuento += t.descuento;
					}
					return Cabecera(0, codigo) + total.ToString("0.00", inv) + "\t" + descuento.ToString("0.00", inv) + "\t" + (total - descuento).ToString("0.00", inv) + "\t";
				case "EP":
					return Cabecera(0, codigo) + Por_PLU(-1);
				case "EV":
					return Cabecera(numero, codigo) + Por_PLU(numero);
				case "EE":
					// Cierre del dia: las ventas quedan en cero
					ventas.Clear();
					cortes++;
					break;
				default:
					if (codigo[0] == 'G')
						registros["L" + codigo.Substring(1) + numero] = frame.Substring(12);
					else if (codigo[0] == 'L' && registros.Contains(codigo + numero))
						return Cabecera(numero, codigo) + registros[codigo + numero];
					break;
			}
			return Cabecera(numero, codigo);
		}

		private static string Cabecera(int numero, string codigo)
		{
			return numero.ToString("000000") + codigo + "XEND";
		}

		private static int Numero(string texto)
		{
			int n;
			if (Int32.TryParse(texto.Trim(), out n))
				return n;
			return 0;
		}

		/// <summary>
		/// Los PLUs con numero de PLU de desde a desde+9, en orden de numero.
		/// </summary>
		private string Leer_Plus(int desde)
		{
			SortedList sel = new SortedList();
			foreach (string[] p in plus.Values)
			{
				int n = Numero(p[1]);
				if (n >= desde && n < desde + 10 && !sel.Contains(n))
					sel[n] = p;
			}
			StringBuilder s = new StringBuilder(Cabecera(sel.Count, "LP"));
			foreach (string[] p in sel.Values)
				s.Append(String.Join("\t", p) + "\t");
			return s.ToString();
		}

		/// <summary>
		/// Ventas sumadas por PLU: PLU, codigo, peso (o piezas) e importe. vendedor -1 = todos.
		/// </summary>
		private string Por_PLU(int vendedor)
		{
			SortedList suma = new SortedList();
			foreach (Venta t in ventas)
			{
				if (vendedor >= 0 && t.vendedor != vendedor)
					continue;
				Venta s = (Venta)suma[t.plu];
				if (s == null)
				{
					s = new Venta();
					s.plu = t.plu;
					s.codigo = t.codigo;
					s.peso = "0";
					suma[t.plu] = s;
				}
				bool pesado = t.peso.IndexOf('.') > 0 || s.peso.IndexOf('.') > 0;
				decimal peso = Decimal.Parse(s.peso, inv) + Decimal.Parse(t.peso, inv);
				s.peso = peso.ToString(pesado ? "0.000" : "0", inv);
				s.importe += t.importe;
			}
			StringBuilder r = new StringBuilder();
			foreach (Venta s in suma.Values)
				r.Append(s.plu + "\t" + s.codigo + "\t" + s.peso + "\t" + s.importe.ToString("0.00", inv) + "\t");
			return r.ToString();
		}

		/// <summary>
		/// "aaaa/mm/dd TAB hh:mm:ss TAB" con los separadores de la cultura del programa.
		/// </summary>
		private void Poner_Reloj(string texto)
		{
			ArrayList n = new ArrayList();
			string num = "";
			foreach (char ch in texto + " ")
			{
				if (Char.IsDigit(ch))
					num += ch;
				else if (num != "")
				{
					n.Add(Int32.Parse(num));
					num = "";
				}
			}
			if (n.Count < 6)
				return;
			try
			{
				DateTime f = new DateTime((int)n[0], (int)n[1], (int)n[2], (int)n[3], (int)n[4], (int)n[5]);
				reloj = f - DateTime.Now;
			}
			catch (ArgumentOutOfRangeException)
			{
			}
		}
	}
}
