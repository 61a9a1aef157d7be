/*
 * Checks that Menu.CompactAccessDB, run on a copied database, deletes the temporary tempdb.mdb and
 * keeps a Depto row inserted just before.
 */
using System.IO;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	public class BaseDeDatosTests
	{
		[Fact]
		public void CompactAccessDB_reemplaza_la_base_por_su_copia_compactada_con_sus_datos()
		{
			string dir = BaseDatos.Copiar();
			ADOutil Conec = new ADOutil();
			Conec.InsertarReader(Global.Conexion, "INSERT INTO Depto (depto, Descripcion) VALUES (0, 'Carnes')", "Depto");

			Menu.CompactAccessDB(Global.Conexion, Global.DATABASE);

			// Compaction writes into tempdb.mdb and must leave nothing behind once that copy
			// replaces the database.
			Assert.False(File.Exists(Path.Combine(dir, "tempdb.mdb")));
			var lector = Conec.Obtiene_Dato("SELECT Descripcion FROM Depto WHERE depto = 0", Global.Conexion);
			Assert.True(lector.Read());
			Assert.Equal("Carnes", lector.GetString(0));
			lector.Close();
		}
	}
}
