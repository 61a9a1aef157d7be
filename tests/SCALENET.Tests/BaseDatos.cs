using System;
using System.IO;
using SCALENET;
using Xunit;

// Las pruebas cambian el estado estatico de Global (appPath, DATABASE, ...): no en paralelo.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCALENET.Tests
{
	/// <summary>
	/// Carpeta temporal del programa para una prueba: Global.appPath apunta a ella.
	/// </summary>
	public static class BaseDatos
	{
		/// <summary>
		/// Carpeta nueva y vacia como carpeta del programa.
		/// </summary>
		public static string Carpeta()
		{
			string dir = Path.Combine(Path.GetTempPath(), "scalenet-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Global.appPath = dir;
			Global.syspath = dir;
			return dir;
		}

		/// <summary>
		/// Carpeta nueva con una copia del Database.mdb construido; DATABASE y Conexion
		/// apuntan a la copia, como los deja Menu_Load.
		/// </summary>
		public static string Copiar()
		{
			string dir = Carpeta();
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database.mdb"), Path.Combine(dir, "Database.mdb"));
			Global.DATABASE = Global.appPath + "\\Database.mdb";
			Global.Conexion = "Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source= " + Global.DATABASE + ";Mode =ReadWrite";
			return dir;
		}
	}
}
