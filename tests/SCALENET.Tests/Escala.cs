using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>
	/// Corre un trabajo del programa contra el sustituto de la bascula (stubs/scale) en un espacio
	/// de red propio (solo loopback): alli la direccion del programa es 127.0.0.1 y ningun
	/// paquete sale de la maquina. Un hilo nuevo entra en el espacio (unshare, como root), levanta
	/// lo, arranca scale.exe (y socat para una bascula serie) y corre el trabajo.
	/// </summary>
	public static class Escala
	{
		[DllImport("libc", SetLastError = true)]
		private static extern int unshare(int flags);

		private const int CLONE_NEWNET = 0x40000000;

		/// <summary>
		/// argumentos: los de scale.exe; "{tty}" se cambia por el extremo de un par de pty de
		/// socat cuyo otro extremo es COM1 del programa (SCALENET_COM1).
		/// </summary>
		public static void Correr(string argumentos, Action trabajo)
		{
			Exception error = null;
			Thread hilo = new Thread(delegate ()
			{
				List<Process> procesos = new List<Process>();
				try
				{
					Assert.Equal(0, unshare(CLONE_NEWNET));
					Process ip = Process.Start(new ProcessStartInfo("ip", "link set lo up") { UseShellExecute = false });
					ip.WaitForExit();
					if (argumentos.Contains("{tty}"))
					{
						string dir = Path.Combine(Path.GetTempPath(), "tty-" + Guid.NewGuid().ToString("N"));
						Directory.CreateDirectory(dir);
						procesos.Add(Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + dir + "/com1 pty,raw,echo=0,link=" + dir + "/tty") { UseShellExecute = false }));
						for (int i = 0; i < 100 && !(File.Exists(dir + "/com1") && File.Exists(dir + "/tty")); i++)
							Thread.Sleep(50);
						Environment.SetEnvironmentVariable("SCALENET_COM1", dir + "/com1");
						argumentos = argumentos.Replace("{tty}", dir + "/tty");
					}
					procesos.Add(Iniciar(argumentos));
					trabajo();
				}
				catch (Exception ex)
				{
					error = ex;
				}
				finally
				{
					procesos.Reverse();
					foreach (Process p in procesos)
					{
						if (!p.HasExited)
							p.Kill();
						p.WaitForExit();
					}
				}
			});
			hilo.SetApartmentState(ApartmentState.STA);
			hilo.Start();
			Assert.True(hilo.Join(180000), "el trabajo no termino");
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		// scale.exe, al lado de las pruebas; se espera a que diga "lista".
		private static Process Iniciar(string argumentos)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scale.exe");
			ProcessStartInfo i = new ProcessStartInfo("mono", "\"" + exe + "\" " + argumentos);
			i.UseShellExecute = false;
			i.RedirectStandardOutput = true;
			Process p = new Process();
			p.StartInfo = i;
			ManualResetEvent lista = new ManualResetEvent(false);
			p.OutputDataReceived += delegate (object s, DataReceivedEventArgs e)
			{
				if (e.Data == "lista")
					lista.Set();
			};
			p.Start();
			p.BeginOutputReadLine();
			Assert.True(lista.WaitOne(20000), "scale.exe no arranco");
			return p;
		}

		/// <summary>
		/// La ultima ventana abierta de tipo T (las ventanas emergentes de NETWORK).
		/// </summary>
		public static T Abierta<T>() where T : Form
		{
			T ultima = null;
			foreach (Form f in Application.OpenForms)
				if (f is T) ultima = (T)f;
			Assert.NotNull(ultima);
			return ultima;
		}
	}
}
