// Stand-in for System.Data.OleDb.OleDbException, OleDbErrorCollection and OleDbError: the error a
// Jet statement raised, with its message and the provider's ErrorCode E_FAIL. Errors holds the one
// error, with the same message and Jet's number as its SQLState: 3022 for a duplicate key (Editar.cs
// tests it), 3024 for a missing file; other errors give E_FAIL there too.
using System;
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	[Serializable]
	public sealed class OleDbException : DbException
	{
		internal const int E_FAIL = unchecked((int)0x80004005);
		private readonly OleDbErrorCollection errores;

		internal OleDbException(string message, int numero, Exception inner) : base(message, inner)
		{
			HResult = E_FAIL;
			errores = new OleDbErrorCollection(new OleDbError(message, numero));
		}

		public OleDbErrorCollection Errors
		{
			get { return errores; }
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

	[Serializable]
	public sealed class OleDbErrorCollection : ICollection
	{
		private readonly OleDbError[] errores;

		internal OleDbErrorCollection(params OleDbError[] errores)
		{
			this.errores = errores;
		}

		public OleDbError this[int index]
		{
			get { return errores[index]; }
		}

		public int Count
		{
			get { return errores.Length; }
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			get { return this; }
		}

		public void CopyTo(Array array, int index)
		{
			errores.CopyTo(array, index);
		}

		public IEnumerator GetEnumerator()
		{
			return errores.GetEnumerator();
		}
	}

	[Serializable]
	public sealed class OleDbError
	{
		private readonly string mensaje;
		private readonly int numero;

		internal OleDbError(string mensaje, int numero)
		{
			this.mensaje = mensaje;
			this.numero = numero;
		}

		public string Message
		{
			get { return mensaje; }
		}

		public int NativeError
		{
			get { return numero; }
		}

		public string SQLState
		{
			get { return numero.ToString(); }
		}

		public override string ToString()
		{
			return mensaje;
		}
	}
}
