/*
 * Shows every article's code, name, PLU, price and department in a read-only grid. ADOutil loads
 * the rows ordered by code, and a table style with localized headers lays them out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
	/// <summary>
	/// Read-only list of the articles (Articulos).
	/// </summary>
	public class ListaB : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dtG;
		private ADOutil Conec = new ADOutil();

		public ListaB()
		{
			InitializeComponent();
			this.Text = Global.M_Error[138, Global.idioma].ToString();
			this.Tag = this.Text;
			Conec.NombreTabla = "Articulos";
			Conec.CadenaSelect = "SELECT codigo,nombre,numplu,precio,depto FROM Articulos ORDER BY codigo";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			string[] columnas = {"codigo", "nombre", "numplu", "precio", "depto"};
			string[] cabeceras;
			if (Global.idioma == 0)
				cabeceras = new string[] {"Código", "Descripción", "PLU", "Precio", "Depto"};
			else
				cabeceras = new string[] {"Code", "Description", "PLU", "Price", "Dept"};
			DataGridTableStyle estilo = new DataGridTableStyle();
			estilo.MappingName = Conec.NombreTabla;
			// Headers pair with columns by index; the name column, index 1, is wider.
			for (int i = 0; i < columnas.Length; i++)
			{
				DataGridTextBoxColumn col = new DataGridTextBoxColumn();
				col.MappingName = columnas[i];
				col.HeaderText = cabeceras[i];
				col.Width = (i == 1) ? 250 : 70;
				estilo.GridColumnStyles.Add(col);
			}
			// The price column shows the decimals of the general data, as F_Decimal without braces.
			((DataGridTextBoxColumn)estilo.GridColumnStyles[3]).Format = Global.F_Decimal.Substring(3, Global.F_Decimal.Length - 4);
			dtG.TableStyles.Add(estilo);
			dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
			// Mono's DataGrid throws when it takes the focus with no rows.
			dtG.Enabled = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count > 0;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.dtG = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
			this.SuspendLayout();
			// 
			// dtG
			// 
			this.dtG.CaptionVisible = false;
			this.dtG.DataMember = "";
			this.dtG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtG.Name = "dtG";
			this.dtG.ReadOnly = true;
			this.dtG.TabIndex = 0;
			// 
			// ListaB
			// 
			this.ClientSize = new System.Drawing.Size(560, 400);
			this.Controls.Add(this.dtG);
			this.Name = "ListaB";
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
