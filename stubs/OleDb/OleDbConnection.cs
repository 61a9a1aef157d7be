// Stand-in for System.Data.OleDb.OleDbConnection (Jet provider), which Mono does not implement.
// Written for SCALENET from its callers: it takes the Jet connection string, keeps only its
// "Data Source" and opens that file as a SQLite database through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : DbConnection
	{
		#region Campos
		private string cadena = "";
		internal SqliteConnection sqlite;
		#endregion

		#region Constructores
		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			this.ConnectionString = connectionString;
		}
		#endregion

		#region Propiedades
		// Setting it only keeps the text: the designer strings name C:\ paths never opened.
		public override string ConnectionString
		{
			get { return cadena; }
			set { cadena = value == null ? "" : value; }
		}

		public override string Database
		{
			get { return ""; }
		}

		public override string DataSource
		{
			get { return ArchivoDeCadena(cadena); }
		}

		public override string ServerVersion
		{
			get { return "04.00.0000"; }
		}

		public override ConnectionState State
		{
			get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
		}
		#endregion

		#region Metodos
		// The file named by "Data Source", with Windows separators turned to this system's.
		internal static string ArchivoDeCadena(string cadenaJet)
		{
			DbConnectionStringBuilder b = new DbConnectionStringBuilder();
			b.ConnectionString = cadenaJet;
			object valor;
			if (!b.TryGetValue("Data Source", out valor) || valor == null)
				return "";
			string archivo = valor.ToString().Trim();
			if (Path.DirectorySeparatorChar != '\\')
				archivo = archivo.Replace('\\', Path.DirectorySeparatorChar);
			return archivo;
		}

		public override void Open()
		{
			if (State == ConnectionState.Open)
				throw new InvalidOperationException("The connection is already open.");
			string archivo = ArchivoDeCadena(cadena);
			// Jet opens only a file that exists; SQLite would make an empty one.
			if (archivo == "" || !File.Exists(archivo))
				throw new OleDbException("Could not find file '" + archivo + "'.", 3024, null);
			DbConnectionStringBuilder b = new DbConnectionStringBuilder();
			b["Data Source"] = archivo;
			b["FailIfMissing"] = "True";
			SqliteConnection c = new SqliteConnection(b.ConnectionString);
			try
			{
				c.Open();
			}
			catch (SqliteException ex)
			{
				c.Dispose();
				throw OleDbException.De(ex);
			}
			sqlite = c;
		}

		// Closing a connection that was never opened does nothing, as with Jet.
		public override void Close()
		{
			if (sqlite != null)
			{
				sqlite.Dispose();
				sqlite = null;
			}
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			if (sqlite == null)
				throw new InvalidOperationException("The connection is not open.");
			return sqlite.BeginTransaction();
		}

		public new OleDbCommand CreateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.Connection = this;
			return cmd;
		}

		protected override DbCommand CreateDbCommand()
		{
			return CreateCommand();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Close();
			base.Dispose(disposing);
		}
		#endregion
	}
}
