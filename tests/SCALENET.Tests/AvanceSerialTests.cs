using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace SCALENET.Tests
{
	public class AvanceSerialTests
	{
		// AvanceSerial's probe over a socat pty pair: the program's COM 7 is one end, a scale
		// played here the other. The scale answers "O" with its identification line.
		[Fact]
		public void Sondeo_guarda_la_respuesta_de_la_bascula_en_recibe()
		{
			string dir = BaseDatos.Carpeta();
			Process socat = Process.Start(new ProcessStartInfo("socat",
				"pty,raw,echo=0,link=" + dir + "/a pty,raw,echo=0,link=" + dir + "/b") { UseShellExecute = false });
			try
			{
				for (int i = 0; i < 100 && !(File.Exists(dir + "/a") && File.Exists(dir + "/b")); i++)
					Thread.Sleep(50);
				StringBuilder oido = new StringBuilder();
				FileStream oreja = new FileStream(dir + "/b", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				FileStream boca = new FileStream(dir + "/b", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
				Thread escucha = new Thread(delegate ()
				{
					byte[] b = new byte[1];
					try
					{
						while (oreja.Read(b, 0, 1) == 1)
						{
							lock (oido) oido.Append((char)b[0]);
							if (b[0] == 'O')
							{
								byte[] r = Encoding.ASCII.GetBytes("0000N/S 1234567\r");
								boca.Write(r, 0, r.Length);
								boca.Flush();
							}
						}
					}
					catch (IOException) { }
					catch (ObjectDisposedException) { }
				});
				escucha.IsBackground = true;
				escucha.Start();

				Environment.SetEnvironmentVariable("SCALENET_COM7", dir + "/a");
				Global.P_COMM = "7";
				Global.Buad = "2";
				Global.envio_dato = false;

				// On its own thread: with no reply the probe shows message 26 and waits there.
				Thread programa = new Thread(delegate () { new AvanceSerial().Dispose(); });
				programa.IsBackground = true;
				programa.Start();
				Assert.True(programa.Join(15000), "no reply reached the probe");

				Assert.Equal("0000N/S 1234567\r", File.ReadAllText(dir + "/recibe.txt"));
				Assert.True(Global.envio_dato);
				Thread.Sleep(200);
				lock (oido) Assert.Equal("Oooo", oido.ToString());
			}
			finally
			{
				socat.Kill();
				socat.WaitForExit();
				Directory.Delete(dir, true);
			}
		}
	}
}
