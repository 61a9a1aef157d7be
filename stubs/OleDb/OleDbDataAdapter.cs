// Stand-in for System.Data.OleDb.OleDbDataAdapter and OleDbCommandBuilder: Fill and Update of
// DataSet tables through the OleDbCommand stand-in. The builder writes the INSERT, UPDATE and
// DELETE of an adapter whose SELECT reads one table with a primary key, with "?" marks.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter : DbDataAdapter
	{
		// Raised before each row is written; the command builder fills in its commands here.
		internal event EventHandler<RowUpdatingEventArgs> RowUpdating;

		#region Constructores
		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}
		#endregion

		#region Comandos
		public new OleDbCommand SelectCommand
		{
			get { return (OleDbCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}

		public new OleDbCommand InsertCommand
		{
			get { return (OleDbCommand)base.InsertCommand; }
			set { base.InsertCommand = value; }
		}

		public new OleDbCommand UpdateCommand
		{
			get { return (OleDbCommand)base.UpdateCommand; }
			set { base.UpdateCommand = value; }
		}

		public new OleDbCommand DeleteCommand
		{
			get { return (OleDbCommand)base.DeleteCommand; }
			set { base.DeleteCommand = value; }
		}
		#endregion

		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			if (RowUpdating != null)
				RowUpdating(this, value);
		}
	}

	public sealed class OleDbCommandBuilder : DbCommandBuilder
	{
		#region Constructores
		public OleDbCommandBuilder()
		{
			QuotePrefix = "[";
			QuoteSuffix = "]";
		}

		public OleDbCommandBuilder(OleDbDataAdapter adapter) : this()
		{
			DataAdapter = adapter;
		}
		#endregion

		#region DbCommandBuilder
		protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
		{
		}

		protected override string GetParameterName(int parameterOrdinal)
		{
			return "p" + parameterOrdinal;
		}

		protected override string GetParameterName(string parameterName)
		{
			return "p" + parameterName;
		}

		protected override string GetParameterPlaceholder(int parameterOrdinal)
		{
			return "?";
		}

		// Table names without the "main" database SQLite reports.
		protected override DataTable GetSchemaTable(DbCommand sourceCommand)
		{
			DataTable t = base.GetSchemaTable(sourceCommand);
			foreach (DataRow r in t.Rows)
				foreach (string c in new string[] { "BaseCatalogName", "BaseSchemaName" })
					if (t.Columns.Contains(c))
						r[c] = DBNull.Value;
			return t;
		}

		protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
		{
			OleDbDataAdapter a = (OleDbDataAdapter)adapter;
			if (a == DataAdapter)
				a.RowUpdating -= AlActualizar;
			else
				a.RowUpdating += AlActualizar;
		}

		private void AlActualizar(object sender, RowUpdatingEventArgs e)
		{
			RowUpdatingHandler(e);
		}
		#endregion
	}
}
