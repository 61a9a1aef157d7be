// Stand-in for System.Data.OleDb.OleDbParameter, OleDbParameterCollection and OleDbType: the
// values of a Jet statement's "?" marks, bound by position (their names do not count, as with
// Jet), the value coerced to the OleDbType given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
	/// <summary>
	/// Holds only six of the real enum's members.
	/// </summary>
	public enum OleDbType
	{
		SmallInt = 2,
		Integer = 3,
		Boolean = 11,
		Variant = 12,
		DBDate = 133,
		VarWChar = 202
	}

	public sealed class OleDbParameter : DbParameter
	{
		#region Campos
		private string nombre = "";
		private OleDbType tipo = OleDbType.VarWChar;
		private bool tipoDado;
		private object valor;
		private int tamano;
		private string columna = "";
		private ParameterDirection direccion = ParameterDirection.Input;
		private DataRowVersion version = DataRowVersion.Current;
		private bool nulos;
		private bool mapeoNulos;
		#endregion

		#region Constructores
		public OleDbParameter()
		{
		}

		public OleDbParameter(string name, object value)
		{
			nombre = name;
			valor = value;
		}

		public OleDbParameter(string name, OleDbType dataType)
		{
			nombre = name;
			OleDbType = dataType;
		}

		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
			: this(name, dataType)
		{
			tamano = size;
			SourceColumn = srcColumn;
		}

		/// <summary>
		/// Precision and scale are ignored here; the real constructor stores them.
		/// </summary>
		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction,
			bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
			: this(parameterName, dbType, size, srcColumn)
		{
			direccion = direction;
			nulos = isNullable;
			version = srcVersion;
			valor = value;
		}
		#endregion

		#region Propiedades
		public OleDbType OleDbType
		{
			// When no type was given this stays VarWChar whatever Value holds, while the real
			// class infers the type from Value (an Int32 value gives Integer).
			get { return tipo; }
			set { tipo = value; tipoDado = true; }
		}

		public override DbType DbType
		{
			get
			{
				switch (tipo)
				{
					case OleDbType.SmallInt: return DbType.Int16;
					case OleDbType.Integer: return DbType.Int32;
					case OleDbType.Boolean: return DbType.Boolean;
					case OleDbType.DBDate: return DbType.Date;
					case OleDbType.Variant: return DbType.Object;
					default: return DbType.String;
				}
			}
			set
			{
				switch (value)
				{
					case DbType.Int16: OleDbType = OleDbType.SmallInt; break;
					case DbType.Int32: OleDbType = OleDbType.Integer; break;
					case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
					case DbType.Date: OleDbType = OleDbType.DBDate; break;
					case DbType.String: OleDbType = OleDbType.VarWChar; break;
					// Any other DbType becomes Variant here; the real class maps each to its own
					// OleDbType, such as DbType.Double to Double.
					default: OleDbType = OleDbType.Variant; break;
				}
			}
		}

		public override ParameterDirection Direction
		{
			get { return direccion; }
			set { direccion = value; }
		}

		public override bool IsNullable
		{
			get { return nulos; }
			set { nulos = value; }
		}

		public override string ParameterName
		{
			get { return nombre; }
			set { nombre = value == null ? "" : value; }
		}

		public override int Size
		{
			get { return tamano; }
			set { tamano = value; }
		}

		public override string SourceColumn
		{
			get { return columna; }
			set { columna = value == null ? "" : value; }
		}

		public override bool SourceColumnNullMapping
		{
			get { return mapeoNulos; }
			set { mapeoNulos = value; }
		}

		public override DataRowVersion SourceVersion
		{
			get { return version; }
			set { version = value; }
		}

		public override object Value
		{
			get { return valor; }
			set { valor = value; }
		}
		#endregion

		#region Metodos
		public override void ResetDbType()
		{
			tipo = OleDbType.VarWChar;
			tipoDado = false;
		}

		// The value as Jet takes it for the parameter's type.
		internal object ValorJet()
		{
			if (valor == null || valor == DBNull.Value)
				return DBNull.Value;
			if (!tipoDado)
				return valor;
			switch (tipo)
			{
				case OleDbType.SmallInt: return Convert.ToInt16(valor);
				case OleDbType.Integer: return Convert.ToInt32(valor);
				case OleDbType.Boolean: return Convert.ToBoolean(valor);
				case OleDbType.DBDate: return Convert.ToDateTime(valor).Date;
				case OleDbType.VarWChar: return Convert.ToString(valor);
				default: return valor;
			}
		}
		#endregion
	}

	public sealed class OleDbParameterCollection : DbParameterCollection
	{
		private readonly List<OleDbParameter> lista = new List<OleDbParameter>();

		#region Metodos propios
		/// <summary>
		/// Unlike the real collection, nothing here refuses a null or a parameter that already
		/// belongs to another collection.
		/// </summary>
		public OleDbParameter Add(OleDbParameter value)
		{
			lista.Add(value);
			return value;
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			return Add(new OleDbParameter(parameterName, value));
		}

		public new OleDbParameter this[int index]
		{
			get { return lista[index]; }
			set { lista[index] = value; }
		}
		#endregion

		#region DbParameterCollection
		public override int Count
		{
			get { return lista.Count; }
		}

		public override object SyncRoot
		{
			get { return ((ICollection)lista).SyncRoot; }
		}

		public override int Add(object value)
		{
			lista.Add((OleDbParameter)value);
			return lista.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (object p in values)
				Add(p);
		}

		public override void Clear()
		{
			lista.Clear();
		}

		public override bool Contains(object value)
		{
			return lista.Contains(value as OleDbParameter);
		}

		public override bool Contains(string value)
		{
			return IndexOf(value) >= 0;
		}

		public override void CopyTo(Array array, int index)
		{
			((ICollection)lista).CopyTo(array, index);
		}

		public override IEnumerator GetEnumerator()
		{
			return lista.GetEnumerator();
		}

		protected override DbParameter GetParameter(int index)
		{
			return lista[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			return lista[IndexOf(parameterName)];
		}

		public override int IndexOf(object value)
		{
			return lista.IndexOf(value as OleDbParameter);
		}

		public override int IndexOf(string parameterName)
		{
			for (int i = 0; i < lista.Count; i++)
				if (String.Compare(lista[i].ParameterName, parameterName, true) == 0)
					return i;
			return -1;
		}

		public override void Insert(int index, object value)
		{
			lista.Insert(index, (OleDbParameter)value);
		}

		public override void Remove(object value)
		{
			lista.Remove((OleDbParameter)value);
		}

		public override void RemoveAt(int index)
		{
			lista.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			lista.RemoveAt(IndexOf(parameterName));
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			lista[index] = (OleDbParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			lista[IndexOf(parameterName)] = (OleDbParameter)value;
		}
		#endregion
	}
}
