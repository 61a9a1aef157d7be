/*
 * Shows departments or sellers in a read-only grid. The constructor picks the table, the code and
 * name columns and the captions from tipo. It has ADOutil fill its DataSet with them, ordered by
 * code, then binds the grid to that table through a table style that fixes headers and widths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
	/// <summary>
	/// Read-only code and name list: tipo 1 departments (Depto), tipo 2 vendors (vendedor).
	/// </summary>
	public class ListaA : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dtG;
		private ADOutil Conec = new ADOutil();

		public ListaA(int tipo)
		{
			InitializeComponent();
			string col1, col2;
			DataGridTableStyle cabecera = new DataGridTableStyle();
			DataGridTextBoxColumn style1 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn style2 = new DataGridTextBoxColumn();
			// Any tipo other than 1 shows sellers.
			if (tipo == 1)
			{
				Conec.NombreTabla = "Depto";
				col1 = "depto";
				col2 = "Descripcion";
				this.Text = (Global.idioma == 0) ? "Lista de departamentos" : "Department list";
				style1.HeaderText = (Global.idioma == 0) ? "#Depto" : "#Dept";
				style2.HeaderText = (Global.idioma == 0) ? "Descripción" : "Description";
			}
			else
			{
				Conec.NombreTabla = "vendedor";
				col1 = "numero";
				col2 = "nombre";
				this.Text = (Global.idioma == 0) ? "Lista de vendedores" : "Seller list";
				style1.HeaderText = (Global.idioma == 0) ? "#Vendedor" : "#Agent";
				style2.HeaderText = (Global.idioma == 0) ? "Nombre" : "Name";
			}
			this.Tag = this.Text;
			// Built only from the fixed names chosen above.
			Conec.CadenaSelect = "SELECT " + col1 + "," + col2 + " FROM " + Conec.NombreTabla + " ORDER BY " + col1;
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			// The style applies only while its MappingName equals the name of the bound DataSet
			// table.
			cabecera.MappingName = Conec.NombreTabla;
			style1.MappingName = col1;
			style1.Width = 80;
			style2.MappingName = col2;
			style2.Width = 300;
			cabecera.GridColumnStyles.Add(style1);
			cabecera.GridColumnStyles.Add(style2);
			dtG.TableStyles.Add(cabecera);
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
			// ListaA
			// 
			this.ClientSize = new System.Drawing.Size(440, 400);
			this.Controls.Add(this.dtG);
			this.Name = "ListaA";
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
