using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SCALENET {
	/// <summary>
	/// The set-up the handlers of Editar rely on: G, Conec (Articulos, for the code look-ups),
	/// DataSet1.Producto with the ten grid columns in the order copyclip fills them, the grid's
	/// table style "Producto", cmRegister, Combo1 for the tipoplu column and the cell editors'
	/// key handlers.
	/// </summary>
	public partial class Editar {
		#region Iniciar
		private void Iniciar() {
			G = new Global();
			Conec = new ADOutil();
			Conec.NombreTabla = "Articulos";
			Conec.CadenaSelect = "SELECT * FROM Articulos ORDER BY codigo";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);

			// Grid to field map of copyclip and menuItem2: 0 numplu, 1 nombre, 2 precio,
			// 3 tipoplu, 4 codigo, 5 grupo, 6 depto, 7 impuesto, 8 fcad, 9 ingredientes.
			string[] campos = new string[] {"numplu","nombre","precio","tipoplu","codigo","grupo","depto","impuesto","fcad","ingredientes"};
			string[] titulos;
			if (Global.idioma == 0) {
				titulos = new string[] {"PLU","Descripción","Precio","Tipo","Código","Grupo","Depto","Impuesto","Caducidad","Ingrediente"};
			} else {
				titulos = new string[] {"PLU","Description","Price","Type","Code","Group","Dept","Tax","Shelf life","Ingredient"};
			}
			DataSet1 = new DataSet();
			// The grid is filled by pasting from row 0: it starts with the columns and one blank
			// row, no articles.
			OleDbDataAdapter adaptador = new OleDbDataAdapter("SELECT " + String.Join(",", campos) + " FROM Articulos WHERE 1 = 0", new OleDbConnection(Global.Conexion));
			adaptador.Fill(DataSet1, "Producto");
			DataSet1.Tables["Producto"].Rows.Add(DataSet1.Tables["Producto"].NewRow());

			DataGridTableStyle estilo = new DataGridTableStyle();
			estilo.MappingName = "Producto";
			DataGridTextBoxColumn[] columnas = new DataGridTextBoxColumn[] {
				dataGridTextBoxColumn1, dataGridTextBoxColumn2, dataGridTextBoxColumn3, dataGridTextBoxColumn4, dataGridTextBoxColumn5,
				new DataGridTextBoxColumn(), new DataGridTextBoxColumn(), new DataGridTextBoxColumn(), new DataGridTextBoxColumn(), new DataGridTextBoxColumn()};
			myGridTextBox = new DataGridTextBox[campos.Length];
			for (int i = 0; i < campos.Length; i++) {
				columnas[i].MappingName = campos[i];
				columnas[i].HeaderText = titulos[i];
				columnas[i].NullText = "";
				columnas[i].Width = (i == 1) ? 250 : 70;
				estilo.GridColumnStyles.Add(columnas[i]);
				myGridTextBox[i] = (DataGridTextBox)columnas[i].TextBox;
				myGridTextBox[i].KeyDown += new KeyEventHandler(TextBox_KeyDown);
				myGridTextBox[i].KeyUp += new KeyEventHandler(TextBox_KeyUp);
			}
			dtG.TableStyles.Add(estilo);
			dtG.SetDataBinding(DataSet1, "Producto");
			cmRegister = (CurrencyManager)this.BindingContext[DataSet1, "Producto"];
			dtG.CurrentCellChanged += new EventHandler(dtG_CurrentCell);

			// The tipoplu column takes the first character of the selected item.
			Combo1 = new ComboBox();
			Combo1.DropDownStyle = ComboBoxStyle.DropDownList;
			if (Global.idioma == 0) {
				Combo1.Items.AddRange(new object[] {"1 - Pesado", "3 - No pesado"});
			} else {
				Combo1.Items.AddRange(new object[] {"1 - Weighed", "3 - Not weighed"});
			}
			Combo1.SelectedIndex = 0;
			Combo1.Dock = DockStyle.Fill;
			myGridTextBox[3].Controls.Add(Combo1);
		}
		#endregion
	}
}
