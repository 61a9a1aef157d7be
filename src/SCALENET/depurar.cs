/*
 * Deletes a range of records chosen by tipo. Values 1 to 3 pick the table and key column from
 * tabla and clave and take an inclusive numeric range from codigo1 and codigo2. Value 4 takes a
 * date range from fecha1 and fecha2 and clears three sales tables. btnBorrar_Click validates the
 * range, asks for confirmation, runs each DELETE through Borrar on one shared connection, and
 * reports the total rows removed.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Purge: deletes the vendors (1), articles (2) or ingredients (3) of a code range, or the
	/// sales of a date range (4: Ventas, VentasVen and VentaReal), after a confirmation. Menu
	/// shows it as an owned floating window and sets its Text.
	/// </summary>
	public class depurar : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox codigo1;
		public System.Windows.Forms.TextBox codigo2;
		public System.Windows.Forms.DateTimePicker fecha1;
		public System.Windows.Forms.DateTimePicker fecha2;
		public System.Windows.Forms.Button btnBorrar;
		public System.Windows.Forms.Button btnCerrar;
		public System.Windows.Forms.Label txtStatus;
		private System.ComponentModel.Container components = null;

		private int tipo;
		// Table and key column of the code-range purges (index = tipo).
		private string[] tabla = new string[] { "", "vendedor", "Articulos", "Ingredientes" };
		private string[] clave = new string[] { "", "numero", "codigo", "ingredientes" };

		public depurar(int tipo)
		{
			InitializeComponent();
			this.tipo = tipo;
			// The Tag text is message 157 + tipo, for example 158 for tipo 1.
			this.Tag = Global.M_Error[157 + tipo, Global.idioma].ToString();
			// Sales are purged by date, everything else by code.
			codigo1.Visible = tipo != 4;
			codigo2.Visible = tipo != 4;
			fecha1.Visible = tipo == 4;
			fecha2.Visible = tipo == 4;
			if (Global.idioma == 1)
			{
				label1.Text = "From:";
				label2.Text = "To:";
				btnBorrar.Text = "Purge";
				btnCerrar.Text = "Close";
			}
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.codigo1 = new System.Windows.Forms.TextBox();
			this.codigo2 = new System.Windows.Forms.TextBox();
			this.fecha1 = new System.Windows.Forms.DateTimePicker();
			this.fecha2 = new System.Windows.Forms.DateTimePicker();
			this.btnBorrar = new System.Windows.Forms.Button();
			this.btnCerrar = new System.Windows.Forms.Button();
			this.txtStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "Desde:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 20);
			this.label2.Text = "Hasta:";
			// 
			// codigo1
			// 
			this.codigo1.Location = new System.Drawing.Point(80, 12);
			this.codigo1.Name = "codigo1";
			this.codigo1.Size = new System.Drawing.Size(150, 20);
			this.codigo1.TabIndex = 0;
			this.codigo1.Text = "";
			// 
			// codigo2
			// 
			this.codigo2.Location = new System.Drawing.Point(80, 42);
			this.codigo2.Name = "codigo2";
			this.codigo2.Size = new System.Drawing.Size(150, 20);
			this.codigo2.TabIndex = 1;
			this.codigo2.Text = "";
			// 
			// fecha1
			// 
			this.fecha1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.fecha1.Location = new System.Drawing.Point(80, 12);
			this.fecha1.Name = "fecha1";
			this.fecha1.Size = new System.Drawing.Size(150, 20);
			this.fecha1.TabIndex = 2;
			// 
			// fecha2
			// 
			this.fecha2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.fecha2.Location = new System.Drawing.Point(80, 42);
			this.fecha2.Name = "fecha2";
			this.fecha2.Size = new System.Drawing.Size(150, 20);
			this.fecha2.TabIndex = 3;
			// 
			// btnBorrar
			// 
			this.btnBorrar.Location = new System.Drawing.Point(40, 75);
			this.btnBorrar.Name = "btnBorrar";
			this.btnBorrar.Size = new System.Drawing.Size(80, 25);
			this.btnBorrar.TabIndex = 4;
			this.btnBorrar.Text = "Depurar";
			this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
			// 
			// btnCerrar
			// 
			this.btnCerrar.Location = new System.Drawing.Point(130, 75);
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Size = new System.Drawing.Size(80, 25);
			this.btnCerrar.TabIndex = 5;
			this.btnCerrar.Text = "Cerrar";
			this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(12, 108);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(230, 20);
			this.txtStatus.Text = "";
			// 
			// depurar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(250, 135);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.codigo1);
			this.Controls.Add(this.codigo2);
			this.Controls.Add(this.fecha1);
			this.Controls.Add(this.fecha2);
			this.Controls.Add(this.btnBorrar);
			this.Controls.Add(this.btnCerrar);
			this.Controls.Add(this.txtStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "depurar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "depurar";
			this.ResumeLayout(false);
		}
		#endregion

		#region Depurar
		private void btnBorrar_Click(object sender, System.EventArgs e)
		{
			object desde, hasta;
			bool invalido;
			try
			{
				if (tipo == 4)
				{
					desde = fecha1.Value.Date;
					// The upper end is midnight after fecha2 and the queries use <, so the whole
					// last day is included. Choosing day D for both gives D 00:00 up to D+1 00:00.
					hasta = fecha2.Value.Date.AddDays(1);
					invalido = fecha2.Value.Date < fecha1.Value.Date;
				}
				else
				{
					// Empty or non-numeric text throws FormatException, which marks the range
					// invalid just like a reversed one.
					int c1 = Convert.ToInt32(codigo1.Text);
					int c2 = Convert.ToInt32(codigo2.Text);
					desde = c1;
					hasta = c2;
					invalido = c2 < c1;
				}
			}
			catch (FormatException)
			{
				invalido = true;
				desde = hasta = null;
			}
			if (invalido)
			{
				txtStatus.Text = Global.M_Error[260, Global.idioma].ToString();
				return;
			}
			// Declining leaves everything untouched and shows message 7.
			if (MessageBox.Show(Global.M_Error[261, Global.idioma].ToString(), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				txtStatus.Text = Global.M_Error[7, Global.idioma].ToString();
				return;
			}
			int n = 0;
			this.Cursor = Cursors.WaitCursor;
			OleDbConnection conexion = new OleDbConnection(Global.Conexion);
			try
			{
				conexion.Open();
				if (tipo == 4)
				{
					// n adds up the rows deleted from all three tables.
					n += Borrar(conexion, "DELETE * FROM Ventas WHERE FechaCorte >= ? AND FechaCorte < ?", desde, hasta);
					n += Borrar(conexion, "DELETE * FROM VentasVen WHERE Fecha >= ? AND Fecha < ?", desde, hasta);
					n += Borrar(conexion, "DELETE * FROM VentaReal WHERE Fecha >= ? AND Fecha < ?", desde, hasta);
				}
				else
				{
					// The code range is inclusive at both ends: codigo1 10 and codigo2 20 delete
					// keys 10 through 20.
					n = Borrar(conexion, "DELETE * FROM " + tabla[tipo] + " WHERE " + clave[tipo] + " >= ? AND " + clave[tipo] + " <= ?", desde, hasta);
				}
			}
			finally
			{
				// The connection is closed and the cursor restored even when a DELETE throws.
				conexion.Close();
				this.Cursor = Cursors.Default;
			}
			txtStatus.Text = n.ToString() + " " + Global.M_Error[262, Global.idioma].ToString();
		}

		/// <summary>Runs one DELETE with the two ends of the range and returns the rows deleted.</summary>
		private int Borrar(OleDbConnection conexion, string sql, object desde, object hasta)
		{
			OleDbCommand comando = new OleDbCommand(sql, conexion);
			// OLE DB parameters are matched by position, not by name, so desde must be added
			// before hasta to fill the first and second ?.
			comando.Parameters.AddWithValue("@desde", desde);
			comando.Parameters.AddWithValue("@hasta", hasta);
			return comando.ExecuteNonQuery();
		}

		private void btnCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
