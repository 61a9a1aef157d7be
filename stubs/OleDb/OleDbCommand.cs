// Stand-in for System.Data.OleDb.OleDbCommand: runs a Jet SQL statement on the SQLite file of
// its OleDbConnection. The Jet-only syntax the program sends is turned into SQLite's first:
// #date# literals (read as Jet reads them: month/day/year) become 'yyyy-MM-dd HH:mm:ss' text,
// and "DELETE * FROM" becomes "DELETE FROM". [names], "?" marks and True/False SQLite takes
// as they are. Text written to a DATETIME column becomes a date as Jet made it. Errors come out
// as OleDbException.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : DbCommand
	{
		#region Campos
		private string texto = "";
		private OleDbConnection conexion;
		private DbTransaction transaccion;
		private readonly OleDbParameterCollection parametros = new OleDbParameterCollection();
		private int espera = 30;
		private CommandType tipo = CommandType.Text;
		private UpdateRowSource origen = UpdateRowSource.Both;
		private bool visible = true;
		#endregion

		#region Constructores
		public OleDbCommand()
		{
		}

		public OleDbCommand(string cmdText)
		{
			CommandText = cmdText;
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			conexion = connection;
		}
		#endregion

		#region Propiedades
		public override string CommandText
		{
			get { return texto; }
			set { texto = value == null ? "" : value; }
		}

		public override int CommandTimeout
		{
			get { return espera; }
			set { espera = value; }
		}

		public override CommandType CommandType
		{
			get { return tipo; }
			set { tipo = value; }
		}

		public new OleDbConnection Connection
		{
			get { return conexion; }
			set { conexion = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return conexion; }
			set { conexion = (OleDbConnection)value; }
		}

		public new OleDbParameterCollection Parameters
		{
			get { return parametros; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return parametros; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaccion; }
			set { transaccion = value; }
		}

		public override bool DesignTimeVisible
		{
			get { return visible; }
			set { visible = value; }
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get { return origen; }
			set { origen = value; }
		}
		#endregion

		#region Ejecucion
		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new OleDbParameter();
		}

		// The SQLite command for this statement, its "?" marks bound by position.
		private SqliteCommand ComandoSqlite()
		{
			if (conexion == null || conexion.sqlite == null)
				throw new InvalidOperationException("The connection is not open.");
			SqliteCommand c = conexion.sqlite.CreateCommand();
			c.CommandText = JetASqlite(texto);
			c.CommandTimeout = espera;
			foreach (OleDbParameter p in parametros)
			{
				SqliteParameter sp = new SqliteParameter();
				sp.Value = p.ValorJet();
				c.Parameters.Add(sp);
			}
			return c;
		}

		public override int ExecuteNonQuery()
		{
			SqliteCommand c = ComandoSqlite();
			try
			{
				int n = c.ExecuteNonQuery();
				FechasDeTexto();
				return n;
			}
			catch (SqliteException ex)
			{
				throw OleDbException.De(ex);
			}
			finally
			{
				c.Dispose();
			}
		}

		public override object ExecuteScalar()
		{
			using (OleDbDataReader r = ExecuteReader())
			{
				return r.Read() ? r.GetValue(0) : null;
			}
		}

		public new OleDbDataReader ExecuteReader()
		{
			return ExecuteReader(CommandBehavior.Default);
		}

		public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			SqliteCommand c = ComandoSqlite();
			try
			{
				SqliteDataReader r = c.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
				return new OleDbDataReader(r, c, (behavior & CommandBehavior.CloseConnection) != 0 ? conexion : null);
			}
			catch (SqliteException ex)
			{
				c.Dispose();
				throw OleDbException.De(ex);
			}
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return ExecuteReader(behavior);
		}
		#endregion

		#region Traduccion de Jet
		private static readonly Regex tablaEscrita = new Regex(@"^\s*(?:(INSERT)\s+INTO|UPDATE)\s+\[?(\w+)", RegexOptions.IgnoreCase);

		// Jet turned text written to a Date/Time column into a date, read in the user's format.
		// After an INSERT (its row) or an UPDATE, such text in the table's DATETIME columns is
		// stored as a date, in the form SQLite gives every other date.
		private void FechasDeTexto()
		{
			Match m = tablaEscrita.Match(texto);
			if (!m.Success)
				return;
			string tabla = "[" + m.Groups[2].Value + "]";
			foreach (DataRow columna in Tabla("PRAGMA table_info(" + tabla + ")").Select("type = 'DATETIME'"))
			{
				string col = "[" + columna["name"] + "]";
				foreach (DataRow fila in Tabla("SELECT rowid, CAST(" + col + " AS TEXT) FROM " + tabla + " WHERE typeof(" + col + ") = 'text' AND "
					+ col + " NOT GLOB '[0-9][0-9][0-9][0-9]-*'" + (m.Groups[1].Success ? " AND rowid = last_insert_rowid()" : "")).Rows)
				{
					DateTime f;
					if (!DateTime.TryParse((string)fila[1], CultureInfo.CurrentCulture, DateTimeStyles.None, out f))
						continue;
					using (SqliteCommand c = conexion.sqlite.CreateCommand())
					{
						c.CommandText = "UPDATE " + tabla + " SET " + col + " = ? WHERE rowid = ?";
						c.Parameters.Add(new SqliteParameter(DbType.DateTime, f));
						c.Parameters.Add(new SqliteParameter(DbType.Int64, fila[0]));
						c.ExecuteNonQuery();
					}
				}
			}
		}

		private DataTable Tabla(string sql)
		{
			DataTable t = new DataTable();
			using (SqliteDataAdapter a = new SqliteDataAdapter(sql, conexion.sqlite))
				a.Fill(t);
			return t;
		}

		private static readonly Regex deleteAsterisco = new Regex(@"^\s*DELETE\s+\*\s*FROM\b", RegexOptions.IgnoreCase);

		// The statement in SQLite's syntax. Text in quotes or brackets is copied untouched.
		internal static string JetASqlite(string sql)
		{
			StringBuilder sb = new StringBuilder(sql.Length + 16);
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int fin;
				if (c == '\'' || c == '"' || c == '[')
				{
					char cierre = c == '[' ? ']' : c;
					fin = sql.IndexOf(cierre, i + 1);
					// a doubled quote inside a string stands for one quote
					while (fin >= 0 && c != '[' && fin + 1 < sql.Length && sql[fin + 1] == c)
						fin = sql.IndexOf(cierre, fin + 2);
					if (fin < 0)
						fin = sql.Length - 1;
					sb.Append(sql, i, fin - i + 1);
					i = fin + 1;
				}
				else if (c == '#' && (fin = sql.IndexOf('#', i + 1)) > 0)
				{
					DateTime f = FechaJet(sql.Substring(i + 1, fin - i - 1));
					sb.Append('\'').Append(f.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\'');
					i = fin + 1;
				}
				else
				{
					sb.Append(c);
					i++;
				}
			}
			return deleteAsterisco.Replace(sb.ToString(), "DELETE FROM");
		}

		// A date literal as Jet reads it: m/d/y (d/m/y when the first number cannot be a month),
		// or y-m-d when the year comes first; a time may follow the date.
		internal static DateTime FechaJet(string literal)
		{
			string s = literal.Trim();
			string hora = "";
			int espacio = s.IndexOf(' ');
			if (espacio > 0)
			{
				hora = s.Substring(espacio + 1).Trim();
				s = s.Substring(0, espacio);
			}
			string[] partes = s.Split('/', '-', '.');
			int a, m, d;
			if (partes.Length != 3 || !Int32.TryParse(partes[0], out a) || !Int32.TryParse(partes[1], out m)
				|| !Int32.TryParse(partes[2], out d))
				throw new OleDbException("Syntax error in date in query expression '#" + literal + "#'.", OleDbException.E_FAIL, null);
			if (partes[0].Length < 3)
			{
				int mes = a, dia = m;
				a = d;
				if (mes > 12 && dia <= 12)
				{
					m = dia;
					d = mes;
				}
				else
				{
					m = mes;
					d = dia;
				}
				if (partes[2].Length <= 2)
					a += a < 30 ? 2000 : 1900;
			}
			DateTime fecha;
			try
			{
				fecha = new DateTime(a, m, d);
				if (hora != "")
				{
					hora = hora.Replace("a. m.", "AM").Replace("p. m.", "PM").Replace("a.m.", "AM").Replace("p.m.", "PM");
					fecha = fecha.Add(DateTime.Parse(hora, CultureInfo.InvariantCulture).TimeOfDay);
				}
			}
			catch (Exception ex)
			{
				throw new OleDbException("Syntax error in date in query expression '#" + literal + "#'.", OleDbException.E_FAIL, ex);
			}
			return fecha;
		}
		#endregion
	}
}
