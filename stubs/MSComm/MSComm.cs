// Stand-in for the MSComm ActiveX serial control (AxMSCommLib.AxMSComm and the MSCommLib
// enums), which cannot be had here. It does real serial I/O: COM n is the device named by the
// environment variable SCALENET_COM<n> (e.g. /dev/pts/3 or a socat link), or /dev/ttyS<n-1>
// when that is unset. The device is opened non-blocking through Mono.Posix and set to raw mode
// with the speed, parity, data and stop bits of Settings; a background thread reads it into the
// input buffer, so InBufferCount sees what arrived while the UI thread slept. OnComm is raised
// on the UI thread when RThreshold >= 1. Port errors throw COMException, as the control did.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Mono.Unix.Native;

namespace MSCommLib
{
	public enum HandshakeConstants
	{
		comNone = 0
	}

	public enum InputModeConstants
	{
		comInputModeText = 0
	}
}

namespace AxMSCommLib
{
	using MSCommLib;

	public class AxMSComm : Component
	{
		#region Estado
		private short commPort = 1;
		private string settings = "9600,n,8,1";
		private HandshakeConstants handshaking = HandshakeConstants.comNone;
		private InputModeConstants inputMode = InputModeConstants.comInputModeText;
		private short inputLen;
		private bool nullDiscard;
		private short rThreshold;

		private int fd = -1;
		private Thread lector;
		private volatile bool leyendo;
		private StringBuilder entrada = new StringBuilder();
		private int avisados;
		private System.Windows.Forms.Timer aviso;
		private static readonly Encoding ansi = Encoding.GetEncoding(28591);
		#endregion

		public event EventHandler OnComm;

		public AxMSComm()
		{
			// Created on the UI thread (designer code), so the timer ticks there.
			aviso = new System.Windows.Forms.Timer();
			aviso.Interval = 20;
			aviso.Tick += new EventHandler(aviso_Tick);
		}

		public AxMSComm(IContainer container) : this()
		{
			container.Add(this);
		}

		#region Propiedades
		public short CommPort
		{
			get { return commPort; }
			set
			{
				if (value < 1)
					throw new COMException("Invalid port number", unchecked((int)0x800A1F42));
				commPort = value;
			}
		}

		/// <summary>"baud,parity,data bits,stop bits", e.g. "9600,n,8,1".</summary>
		public string Settings
		{
			get { return settings; }
			set
			{
				Termios.Validar(value);
				settings = value;
				if (fd >= 0)
					Termios.Aplicar(fd, settings);
			}
		}

		public HandshakeConstants Handshaking { get { return handshaking; } set { handshaking = value; } }
		public InputModeConstants InputMode { get { return inputMode; } set { inputMode = value; } }
		/// <summary>Characters one Input read returns at most; 0 = all.</summary>
		public short InputLen { get { return inputLen; } set { inputLen = value; } }
		/// <summary>Drop received NUL characters.</summary>
		public bool NullDiscard { get { return nullDiscard; } set { nullDiscard = value; } }
		/// <summary>Received characters that raise OnComm; 0 = no events.</summary>
		public short RThreshold { get { return rThreshold; } set { rThreshold = value; } }

		public bool PortOpen
		{
			get { return fd >= 0; }
			set
			{
				if (value && fd < 0)
					Abrir();
				else if (!value && fd >= 0)
					Cerrar();
			}
		}

		public int InBufferCount
		{
			get
			{
				Abierto();
				lock (entrada)
					return entrada.Length;
			}
		}

		/// <summary>Takes the received characters (InputLen at most) out of the buffer.</summary>
		public object Input
		{
			get
			{
				Abierto();
				lock (entrada)
				{
					int n = inputLen > 0 && inputLen < entrada.Length ? inputLen : entrada.Length;
					string s = entrada.ToString(0, n);
					entrada.Remove(0, n);
					avisados = Math.Min(avisados, entrada.Length);
					return s;
				}
			}
		}

		/// <summary>Writes a string (one byte per character) to the port.</summary>
		public object Output
		{
			set
			{
				Abierto();
				byte[] datos = ansi.GetBytes(Convert.ToString(value));
				GCHandle h = GCHandle.Alloc(datos, GCHandleType.Pinned);
				try
				{
					int hecho = 0;
					while (hecho < datos.Length)
					{
						long n = Syscall.write(fd, new IntPtr(h.AddrOfPinnedObject().ToInt64() + hecho), (ulong)(datos.Length - hecho));
						if (n > 0)
							hecho += (int)n;
						else if (n < 0 && Stdlib.GetLastError() == Errno.EAGAIN)
							Thread.Sleep(1);
						else
							throw new COMException("Write error on COM" + commPort + ": " + Stdlib.GetLastError(), unchecked((int)0x800A1F4A));
					}
				}
				finally
				{
					h.Free();
				}
			}
		}
		#endregion

		#region Puerto
		/// <summary>The device of COM n: SCALENET_COM&lt;n&gt;, else /dev/ttyS&lt;n-1&gt;.</summary>
		public static string Dispositivo(int puerto)
		{
			string ruta = Environment.GetEnvironmentVariable("SCALENET_COM" + puerto);
			return ruta != null && ruta.Length > 0 ? ruta : "/dev/ttyS" + (puerto - 1);
		}

		private void Abrir()
		{
			string ruta = Dispositivo(commPort);
			int d = Syscall.open(ruta, OpenFlags.O_RDWR | OpenFlags.O_NOCTTY | OpenFlags.O_NONBLOCK);
			if (d < 0)
				throw new COMException("Port open error: COM" + commPort + " (" + ruta + "): " + Stdlib.GetLastError(), unchecked((int)0x800A1F44));
			try
			{
				Termios.Aplicar(d, settings);
			}
			catch
			{
				Syscall.close(d);
				throw;
			}
			fd = d;
			lock (entrada)
			{
				entrada.Length = 0;
				avisados = 0;
			}
			leyendo = true;
			lector = new Thread(new ThreadStart(Leer));
			lector.IsBackground = true;
			lector.Start();
			aviso.Start();
		}

		private void Cerrar()
		{
			aviso.Stop();
			leyendo = false;
			lector.Join();
			Syscall.close(fd);
			fd = -1;
		}

		/// <summary>Reader thread: polls the non-blocking device into the input buffer until the
		/// port closes.</summary>
		private void Leer()
		{
			IntPtr buf = Marshal.AllocHGlobal(512);
			byte[] datos = new byte[512];
			try
			{
				while (leyendo)
				{
					long n = Syscall.read(fd, buf, 512);
					if (n <= 0)
					{
						Thread.Sleep(5);
						continue;
					}
					Marshal.Copy(buf, datos, 0, (int)n);
					string s = ansi.GetString(datos, 0, (int)n);
					if (nullDiscard)
						s = s.Replace("\0", "");
					lock (entrada)
						entrada.Append(s);
				}
			}
			finally
			{
				Marshal.FreeHGlobal(buf);
			}
		}

		private void Abierto()
		{
			if (fd < 0)
				throw new COMException("Operation valid only when the port is open", unchecked((int)0x800A1F4C));
		}

		/// <summary>Raises OnComm on the UI thread when new characters bring the buffer to
		/// RThreshold.</summary>
		private void aviso_Tick(object sender, EventArgs e)
		{
			bool avisar;
			lock (entrada)
			{
				avisar = rThreshold >= 1 && entrada.Length >= rThreshold && entrada.Length > avisados;
				if (avisar)
					avisados = entrada.Length;
			}
			if (avisar && OnComm != null)
				OnComm(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (fd >= 0)
					Cerrar();
				aviso.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}

	/// <summary>
	/// Line settings through libc's termios calls (Mono.Posix has none): raw mode with the
	/// speed, parity, data and stop bits of an MSComm Settings string.
	/// </summary>
	internal class Termios
	{
		[DllImport("libc", SetLastError = true)]
		private static extern int tcgetattr(int fd, byte[] termios);
		[DllImport("libc", SetLastError = true)]
		private static extern int tcsetattr(int fd, int accion, byte[] termios);
		[DllImport("libc")]
		private static extern void cfmakeraw(byte[] termios);
		[DllImport("libc")]
		private static extern int cfsetspeed(byte[] termios, uint velocidad);

		// Linux struct termios: c_iflag, c_oflag, c_cflag, c_lflag, c_line, c_cc[32], speeds.
		private const int C_CFLAG = 8;
		private const uint CSIZE = 0x30, CS5 = 0x00, CS6 = 0x10, CS7 = 0x20, CS8 = 0x30;
		private const uint CSTOPB = 0x40, CREAD = 0x80, PARENB = 0x100, PARODD = 0x200, CLOCAL = 0x800;
		private const uint CRTSCTS = 0x80000000;

		private static readonly int[] velocidades = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
		private static readonly uint[] codigos = { 7, 8, 9, 11, 12, 13, 14, 15, 0x1001, 0x1002 };

		/// <summary>Throws COMException unless s is "baud,parity,data,stop" with values the
		/// port can take.</summary>
		public static void Validar(string s)
		{
			uint c;
			Traducir(s, out c);
		}

		private static uint Traducir(string s, out uint cflag)
		{
			string[] p = s == null ? new string[0] : s.Split(',');
			int i = p.Length == 4 ? Array.IndexOf(velocidades, Numero(p[0])) : -1;
			string paridad = i < 0 ? "" : p[1].Trim().ToLower();
			int datos = i < 0 ? 0 : Numero(p[2]);
			string parada = i < 0 ? "" : p[3].Trim();
			if (i < 0 || (paridad != "n" && paridad != "e" && paridad != "o") || datos < 5 || datos > 8 || (parada != "1" && parada != "2"))
				throw new COMException("Invalid Setting: " + s, unchecked((int)0x800A1F48));
			cflag = new uint[] { CS5, CS6, CS7, CS8 }[datos - 5];
			if (paridad != "n") cflag |= PARENB;
			if (paridad == "o") cflag |= PARODD;
			if (parada == "2") cflag |= CSTOPB;
			return codigos[i];
		}

		private static int Numero(string s)
		{
			try { return Convert.ToInt32(s.Trim()); }
			catch (FormatException) { return -1; }
			catch (OverflowException) { return -1; }
		}

		public static void Aplicar(int fd, string s)
		{
			uint cflag;
			uint velocidad = Traducir(s, out cflag);
			byte[] t = new byte[64];
			if (tcgetattr(fd, t) != 0)
				throw new COMException("Not a serial device (" + Marshal.GetLastWin32Error() + ")", unchecked((int)0x800A1F44));
			cfmakeraw(t);
			cfsetspeed(t, velocidad);
			uint c = BitConverter.ToUInt32(t, C_CFLAG);
			c = (c & ~(CSIZE | CSTOPB | PARENB | PARODD | CRTSCTS)) | cflag | CREAD | CLOCAL;
			Array.Copy(BitConverter.GetBytes(c), 0, t, C_CFLAG, 4);
			if (tcsetattr(fd, 0, t) != 0)
				throw new COMException("Port setting error (" + Marshal.GetLastWin32Error() + ")", unchecked((int)0x800A1F48));
		}
	}
}
