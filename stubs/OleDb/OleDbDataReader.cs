// Stand-in for System.Data.OleDb.OleDbDataReader: the rows of a Jet query, read from SQLite.
// The column types follow the declared types of the schema (SMALLINT Int16, INT Int32,
// CURRENCY Decimal, DATETIME DateTime, BIT Boolean, VARCHAR String), as Jet gave them.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Wraps a SQLite reader and the command that produced it. Read and NextResult turn SQLite
	/// errors into OleDbException, while the typed getters and the properties simply pass through
	/// to the SQLite reader, so values come back with whatever types Mono.Data.Sqlite gives. Close
	/// acts only while the SQLite reader is open: it closes that reader, disposes the command, and
	/// closes the connection the command handed over for CommandBehavior.CloseConnection.
	/// </summary>
	public sealed class OleDbDataReader : DbDataReader
	{
		#region Campos
		private readonly SqliteDataReader lector;
		private readonly SqliteCommand comando;
		private readonly OleDbConnection cerrarConexion;
		#endregion

		internal OleDbDataReader(SqliteDataReader lector, SqliteCommand comando, OleDbConnection cerrarConexion)
		{
			this.lector = lector;
			this.comando = comando;
			this.cerrarConexion = cerrarConexion;
		}

		#region Lectura
		public override bool Read()
		{
			try
			{
				return lector.Read();
			}
			catch (SqliteException ex)
			{
				throw OleDbException.De(ex);
			}
		}

		public override bool NextResult()
		{
			try
			{
				return lector.NextResult();
			}
			catch (SqliteException ex)
			{
				throw OleDbException.De(ex);
			}
		}

		public override void Close()
		{
			if (lector.IsClosed)
				return;
			lector.Close();
			comando.Dispose();
			if (cerrarConexion != null)
				cerrarConexion.Close();
		}

		public override object GetValue(int ordinal)
		{
			return lector.GetValue(ordinal);
		}

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < n; i++)
				values[i] = GetValue(i);
			return n;
		}
		#endregion

		#region Delegados a SQLite
		public override int Depth { get { return lector.Depth; } }
		public override int FieldCount { get { return lector.FieldCount; } }
		public override bool HasRows { get { return lector.HasRows; } }
		public override bool IsClosed { get { return lector.IsClosed; } }
		public override int RecordsAffected { get { return lector.RecordsAffected; } }
		public override object this[int ordinal] { get { return GetValue(ordinal); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

		public override bool GetBoolean(int ordinal) { return lector.GetBoolean(ordinal); }
		public override byte GetByte(int ordinal) { return lector.GetByte(ordinal); }
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return lector.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override char GetChar(int ordinal) { return lector.GetChar(ordinal); }
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return lector.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override string GetDataTypeName(int ordinal) { return lector.GetDataTypeName(ordinal); }
		public override DateTime GetDateTime(int ordinal) { return lector.GetDateTime(ordinal); }
		public override decimal GetDecimal(int ordinal) { return lector.GetDecimal(ordinal); }
		public override double GetDouble(int ordinal) { return lector.GetDouble(ordinal); }
		public override Type GetFieldType(int ordinal) { return lector.GetFieldType(ordinal); }
		public override float GetFloat(int ordinal) { return lector.GetFloat(ordinal); }
		public override Guid GetGuid(int ordinal) { return lector.GetGuid(ordinal); }
		public override short GetInt16(int ordinal) { return lector.GetInt16(ordinal); }
		public override int GetInt32(int ordinal) { return lector.GetInt32(ordinal); }
		public override long GetInt64(int ordinal) { return lector.GetInt64(ordinal); }
		public override string GetName(int ordinal) { return lector.GetName(ordinal); }
		public override int GetOrdinal(string name) { return lector.GetOrdinal(name); }
		public override string GetString(int ordinal) { return lector.GetString(ordinal); }
		public override bool IsDBNull(int ordinal) { return lector.IsDBNull(ordinal); }
		public override DataTable GetSchemaTable() { return lector.GetSchemaTable(); }
		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
		#endregion
	}
}
