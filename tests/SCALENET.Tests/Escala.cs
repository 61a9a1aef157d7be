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
		/// Llama a un metodo privado de un objeto del programa (un manejador de eventos).
		/// </summary>
		public static object Llamar(object o, string metodo, params object[] args)
		{
			MethodInfo m = null;
			for (Type t = o.GetType(); m == null; t = t.BaseType)
				m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
			try
			{
				return m.Invoke(o, args);
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				return null;
			}
		}

		public static T Campo<T>(object o, string nombre)
		{
			for (Type t = o.GetType(); ; t = t.BaseType)
			{
				FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (f != null)
					return (T)f.GetValue(o);
			}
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

	/// <summary>
	/// Contesta los dialogos que el programa abre durante una prueba, con el bucle de mensajes
	/// del propio dialogo: guarda el texto de cada MessageBox y lo cierra con Si (o Aceptar), y
	/// llena el dialogo Rango con desde y hasta y el de guardar archivo con archivo.
	/// </summary>
	public class Mensajes : IDisposable
	{
		public List<string> textos = new List<string>();
		public int desde, hasta;
		public string archivo;
		private System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer();

		public Mensajes()
		{
			reloj.Interval = 100;
			reloj.Tick += Cerrar;
			reloj.Start();
		}

		private void Cerrar(object sender, EventArgs e)
		{
			List<Form> abiertas = new List<Form>();
			foreach (Form f in Application.OpenForms)
				abiertas.Add(f);
			foreach (Form f in abiertas)
			{
				Rango r = f as Rango;
				if (r != null && r.Visible)
				{
					r.desde.Text = desde.ToString();
					r.hasta.Text = hasta.ToString();
					r.aceptar.PerformClick();
				}
				if (f.GetType().Name == "DialogForm" && f.Visible)
				{
					FileDialog d = Escala.Campo<CommonDialog>(f, "owner") as FileDialog;
					Escala.Campo<ComboBox>(d, "fileNameComboBox").Text = archivo;
					Escala.Llamar(d, "OnClickOpenSaveButton", null, EventArgs.Empty);
				}
				if (f.GetType().Name != "MessageBoxForm")
					continue;
				textos.Add(Escala.Campo<string>(f, "msgbox_text"));
				MessageBoxButtons b = Escala.Campo<MessageBoxButtons>(f, "msgbox_buttons");
				f.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
			}
		}

		public void Dispose()
		{
			reloj.Stop();
			reloj.Dispose();
		}
	}
}
