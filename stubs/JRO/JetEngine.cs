// Stand-in for JRO.JetEngineClass (the Jet Replication Objects COM library), which exists only
// on Windows. CompactDatabase takes the two Jet connection strings and writes a compacted copy
// of the source database (a SQLite file, see stubs/OleDb) to the destination's file with
// SQLite's VACUUM INTO. Like Jet, it fails when the destination already holds a database.
using System;
using System.Data.OleDb;

namespace JRO
{
	public class JetEngineClass
	{
		public void CompactDatabase(string SourceConnection, string Destconnection)
		{
			OleDbConnection origen = new OleDbConnection(SourceConnection);
			origen.Open();
			try
			{
				OleDbCommand cmd = new OleDbCommand("VACUUM INTO ?", origen);
				cmd.Parameters.AddWithValue("destino", OleDbConnection.ArchivoDeCadena(Destconnection));
				cmd.ExecuteNonQuery();
			}
			finally
			{
				origen.Close();
			}
		}
	}
}
