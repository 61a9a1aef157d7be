#region Using directives
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Sales reports over the tables the cash closing writes, for a date range and one scale or
	/// all. Menu's Información menu opens modes 1-3 (Ventas, per article: by article, department,
	/// group) and 4-8 (VentasVen per seller and VentaReal per closing: by seller, by seller and
	/// article, closings, by day, seller detail). The grid is read-only; the label below it
	/// shows the row count and the sum of Importe.
	/// </summary>
	public class Filtros : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.DateTimePicker fecha1;
		public System.Windows.Forms.DateTimePicker fecha2;
		public System.Windows.Forms.ComboBox cbBascula;
		public System.Windows.Forms.Button btnConsultar;
		public System.Windows.Forms.DataGrid dtG;
		public System.Windows.Forms.Label txtTotal;
		private System.ComponentModel.Container components = null;

		#region Consultas
		// Per mode (index 1..8): title, table, date column, columns, GROUP BY, ORDER BY.
		private static int[] titulos = new int[] { 0, 148, 149, 150, 152, 153, 154, 155, 163 };
		private static string[] origenes = new string[] { "", "Ventas", "Ventas", "Ventas", "VentasVen", "VentasVen", "VentaReal", "VentaReal", "VentasVen" };
		private static string[] fechas = new string[] { "", "FechaCorte", "FechaCorte", "FechaCorte", "Fecha", "Fecha", "Fecha", "Fecha", "Fecha" };
		private static string[] columnas = new string[] { "",
			"Codigo, PLU, COUNT(*) AS Ventas, SUM(Total) AS Importe",
			"Depto, COUNT(*) AS Ventas, SUM(Total) AS Importe",
			"Grupo, COUNT(*) AS Ventas, SUM(Total) AS Importe",
			"Vendedor, nombre, COUNT(*) AS Ventas, SUM(Total) AS Importe",
			"Vendedor, Codigo, PLU, COUNT(*) AS Ventas, SUM(Total) AS Importe",
			"Fecha, nserie, Corte, Total AS Importe, descuentos",
			"Fecha, COUNT(*) AS Cortes, SUM(Total) AS Importe, SUM(descuentos) AS Descuentos",
			"Fecha, nserie, Vendedor, nombre, Codigo, PLU, Peso, Total AS Importe" };
		private static string[] grupos = new string[] { "", "Codigo, PLU", "Depto", "Grupo", "Vendedor, nombre", "Vendedor, Codigo, PLU", "", "Fecha", "" };
		private static string[] ordenes = new string[] { "", "Codigo, PLU", "Depto", "Grupo", "Vendedor", "Vendedor, Codigo, PLU", "Fecha, nserie", "Fecha", "Fecha, Vendedor" };

		protected string origen, campoFecha, campos, grupo, orden;
		// Column the combo filters on, and the key of each combo item (item 0 = all).
		protected string campoCombo = "idbas";
		protected ArrayList claves = new ArrayList();
		/// <summary>The rows of the last query, as the grid shows them.</summary>
		public DataTable tabla;
		#endregion

		public Filtros(int modo)
		{
			InitializeComponent();
			origen = origenes[modo];
			campoFecha = fechas[modo];
			campos = columnas[modo];
			grupo = grupos[modo];
			orden = ordenes[modo];
			this.Text = Global.M_Error[titulos[modo], Global.idioma].ToString();
			this.Tag = this.Text;
			Llenar_Combo("SELECT idbas, nserie FROM Basculas ORDER BY idbas");
		}

		/// <summary>For FiltroB and FiltroC, which set the query parts themselves.</summary>
		protected Filtros()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.fecha1 = new System.Windows.Forms.DateTimePicker();
			this.fecha2 = new System.Windows.Forms.DateTimePicker();
			this.cbBascula = new System.Windows.Forms.ComboBox();
			this.btnConsultar = new System.Windows.Forms.Button();
			this.dtG = new System.Windows.Forms.DataGrid();
			this.txtTotal = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.fecha1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.fecha2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.cbBascula);
			this.panel1.Controls.Add(this.btnConsultar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(600, 100);
			this.panel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 20);
			this.label1.Text = "Desde:";
			// 
			// fecha1
			// 
			this.fecha1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.fecha1.Location = new System.Drawing.Point(95, 10);
			this.fecha1.Name = "fecha1";
			this.fecha1.Size = new System.Drawing.Size(120, 20);
			this.fecha1.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(230, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 20);
			this.label2.Text = "Hasta:";
			// 
			// fecha2
			// 
			this.fecha2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.fecha2.Location = new System.Drawing.Point(315, 10);
			this.fecha2.Name = "fecha2";
			this.fecha2.Size = new System.Drawing.Size(120, 20);
			this.fecha2.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 42);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 20);
			this.label3.Text = "Báscula:";
			// 
			// cbBascula
			// 
			this.cbBascula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBascula.Location = new System.Drawing.Point(95, 40);
			this.cbBascula.Name = "cbBascula";
			this.cbBascula.Size = new System.Drawing.Size(340, 21);
			this.cbBascula.TabIndex = 2;
			// 
			// btnConsultar
			// 
			this.btnConsultar.Location = new System.Drawing.Point(455, 38);
			this.btnConsultar.Name = "btnConsultar";
			this.btnConsultar.Size = new System.Drawing.Size(100, 25);
			this.btnConsultar.TabIndex = 5;
			this.btnConsultar.Text = "Consultar";
			this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
			// 
			// dtG
			// 
			this.dtG.CaptionVisible = false;
			this.dtG.DataMember = "";
			this.dtG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtG.Enabled = false;
			this.dtG.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dtG.Location = new System.Drawing.Point(0, 100);
			this.dtG.Name = "dtG";
			this.dtG.ReadOnly = true;
			this.dtG.Size = new System.Drawing.Size(600, 255);
			this.dtG.TabIndex = 6;
			// 
			// txtTotal
			// 
			this.txtTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtTotal.Location = new System.Drawing.Point(0, 355);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(600, 25);
			this.txtTotal.Text = "";
			// 
			// Filtros
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 380);
			this.Controls.Add(this.dtG);
			this.Controls.Add(this.txtTotal);
			this.Controls.Add(this.panel1);
			this.Name = "Filtros";
			this.Text = "Filtros";
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Criterios
		/// <summary>Fills the combo with an "all" item and one item per row (key, name) of sql.</summary>
		protected void Llenar_Combo(string sql)
		{
			if (Global.idioma == 1)
			{
				label1.Text = "From:";
				label2.Text = "To:";
				label3.Text = (campoCombo == "idbas") ? "Scale:" : "Group:";
				btnConsultar.Text = "Show";
			}
			cbBascula.Items.Clear();
			claves.Clear();
			cbBascula.Items.Add(Global.idioma == 0 ? "(Todas)" : "(All)");
			claves.Add(0);
			OleDbConnection conexion = new OleDbConnection(Global.Conexion);
			OleDbCommand comando = new OleDbCommand(sql, conexion);
			conexion.Open();
			OleDbDataReader lector = comando.ExecuteReader();
			while (lector.Read())
			{
				claves.Add(Convert.ToInt32(lector.GetValue(0)));
				cbBascula.Items.Add(lector.GetValue(0).ToString() + " - " + lector.GetValue(1).ToString());
			}
			lector.Close();
			conexion.Close();
			cbBascula.SelectedIndex = 0;
		}

		/// <summary>
		/// Adds the conditions beyond the date range to comando and returns them as SQL, or null
		/// when the criteria are not valid.
		/// </summary>
		protected virtual string Filtro(OleDbCommand comando)
		{
			if (cbBascula.SelectedIndex > 0)
			{
				comando.Parameters.AddWithValue("@clave", claves[cbBascula.SelectedIndex]);
				return " AND " + campoCombo + " = ?";
			}
			return "";
		}
		#endregion

		#region Consultar
		/// <summary>Runs the report's query for the criteria shown and fills the grid and total.</summary>
		public void Consultar()
		{
			// Mono's DataGrid throws when it takes the focus with no rows, so an empty grid stays
			// disabled.
			dtG.Enabled = false;
			dtG.DataSource = null;
			tabla = null;
			OleDbConnection conexion = new OleDbConnection(Global.Conexion);
			OleDbCommand comando = new OleDbCommand("", conexion);
			comando.Parameters.AddWithValue("@desde", fecha1.Value.Date);
			comando.Parameters.AddWithValue("@hasta", fecha2.Value.Date.AddDays(1));
			string filtro = Filtro(comando);
			if (fecha2.Value.Date < fecha1.Value.Date || filtro == null)
			{
				txtTotal.Text = Global.M_Error[260, Global.idioma].ToString();
				return;
			}
			comando.CommandText = "SELECT " + campos + " FROM " + origen + " WHERE " + campoFecha + " >= ? AND " +
				campoFecha + " < ?" + filtro + (grupo != "" ? " GROUP BY " + grupo : "") + " ORDER BY " + orden;
			tabla = new DataTable("Reporte");
			// Money columns hold Decimal (Currency), whatever type the first sum comes in.
			tabla.Columns.Add("Importe", typeof(decimal));
			if (campos.IndexOf("AS Descuentos") > 0)
			{
				tabla.Columns.Add("Descuentos", typeof(decimal));
			}
			OleDbDataAdapter adaptador = new OleDbDataAdapter(comando);
			adaptador.Fill(tabla);
			// The grid shows the columns in the order of the query.
			string[] lista = campos.Split(',');
			for (int i = 0; i < lista.Length; i++)
			{
				string nombre = lista[i].Trim();
				if (nombre.IndexOf(" AS ") > 0)
				{
					nombre = nombre.Substring(nombre.IndexOf(" AS ") + 4);
				}
				tabla.Columns[nombre].SetOrdinal(i);
			}
			dtG.DataSource = tabla;
			dtG.Enabled = tabla.Rows.Count > 0;
			decimal total = 0;
			foreach (DataRow fila in tabla.Rows)
			{
				if (fila["Importe"] != DBNull.Value)
				{
					total += Convert.ToDecimal(fila["Importe"]);
				}
			}
			txtTotal.Text = (Global.idioma == 0 ? "Registros: " : "Rows: ") + tabla.Rows.Count.ToString() +
				"    Total: " + string.Format(Global.F_Total, total);
		}

		private void btnConsultar_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Consultar();
			this.Cursor = Cursors.Default;
		}
		#endregion
	}
}
