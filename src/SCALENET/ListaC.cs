/*
 * Lists every ingredient's number and long description in a read-only grid, with the row count in
 * a label under it. The constructor fills a DataTable named Ingredientes directly through an OleDb
 * data adapter on Global.Conexion. It binds the grid to that table through a table style with
 * localized headers.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Ingredient list (Información, lists): every row of Ingredientes, code and the long
	/// description, in a read-only grid with the count below it.
	/// </summary>
	public class ListaC : System.Windows.Forms.Form
	{
		public System.Windows.Forms.DataGrid dtG;
		public System.Windows.Forms.Label txtTotal;
		private System.ComponentModel.Container components = null;
		/// <summary>The rows the grid shows.</summary>
		public DataTable tabla;

		public ListaC()
		{
			InitializeComponent();
			this.Text = Global.M_Error[266, Global.idioma].ToString();
			this.Tag = this.Text;
			tabla = new DataTable("Ingredientes");
			// Fill opens the closed connection for the query and closes it again when done.
			OleDbDataAdapter adaptador = new OleDbDataAdapter("SELECT ingredientes, desc1 FROM Ingredientes ORDER BY ingredientes", new OleDbConnection(Global.Conexion));
			adaptador.Fill(tabla);
			DataGridTableStyle estilo = new DataGridTableStyle();
			// Equals the name given to tabla, so the grid uses this style.
			estilo.MappingName = "Ingredientes";
			DataGridTextBoxColumn codigo = new DataGridTextBoxColumn();
			codigo.MappingName = "ingredientes";
			codigo.HeaderText = (Global.idioma == 0) ? "#Ingrediente" : "#Ingredient";
			codigo.Width = 90;
			DataGridTextBoxColumn descripcion = new DataGridTextBoxColumn();
			descripcion.MappingName = "desc1";
			descripcion.HeaderText = (Global.idioma == 0) ? "Descripción" : "Description";
			descripcion.Width = 480;
			estilo.GridColumnStyles.Add(codigo);
			estilo.GridColumnStyles.Add(descripcion);
			dtG.TableStyles.Add(estilo);
			dtG.DataSource = tabla;
			// Mono's DataGrid throws when it takes the focus with no rows.
			dtG.Enabled = tabla.Rows.Count > 0;
			// Counts the rows loaded here once; the label does not follow later changes to tabla.
			txtTotal.Text = (Global.idioma == 0 ? "Registros: " : "Rows: ") + tabla.Rows.Count.ToString();
		}

		/// <summary>
		/// components is never assigned in this class, so only the base disposal runs.
		/// </summary>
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
			this.dtG = new System.Windows.Forms.DataGrid();
			this.txtTotal = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
			this.SuspendLayout();
			// 
			// dtG
			// 
			this.dtG.CaptionVisible = false;
			this.dtG.DataMember = "";
			this.dtG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtG.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dtG.Location = new System.Drawing.Point(0, 0);
			this.dtG.Name = "dtG";
			this.dtG.ReadOnly = true;
			this.dtG.Size = new System.Drawing.Size(620, 355);
			this.dtG.TabIndex = 0;
			// 
			// txtTotal
			// 
			this.txtTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtTotal.Location = new System.Drawing.Point(0, 355);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(620, 25);
			this.txtTotal.Text = "";
			// 
			// ListaC
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(620, 380);
			this.Controls.Add(this.dtG);
			this.Controls.Add(this.txtTotal);
			this.Name = "ListaC";
			this.Text = "ListaC";
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
