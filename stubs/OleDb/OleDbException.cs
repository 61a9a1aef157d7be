// Stand-in for System.Data.OleDb.OleDbException: the error a Jet statement raised, with the
// message and an ErrorCode. A duplicate key gives Jet's number 3022 (Editar.cs tests it), a
// missing file 3024; other errors give E_FAIL, as the OleDb provider did.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	[Serializable]
	public sealed class OleDbException : DbException
	{
		internal const int E_FAIL = unchecked((int)0x80004005);

		internal OleDbException(string message, int errorCode, Exception inner) : base(message, inner)
		{
			HResult = errorCode;
		}

		// The OleDbException for an error of SQLite.
		internal static OleDbException De(SqliteException ex)
		{
			int codigo = E_FAIL;
			if (ex.ErrorCode == SQLiteErrorCode.Constraint && ex.Message.IndexOf("UNIQUE") >= 0)
				codigo = 3022;
			// SQLite's message is its general text, a line break, then the detail: keep the detail.
			string[] lineas = ex.Message.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			return new OleDbException(lineas.Length > 0 ? lineas[lineas.Length - 1] : ex.Message, codigo, ex);
		}
	}
}
