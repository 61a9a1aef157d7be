using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TextBoxConFormato;
using System.Data.OleDb;

namespace SCALENET
{
	public partial class WARTI : System.Windows.Forms.Form
	{
		#region Controles
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel Panel1;
		private TextBoxConFormato.FormattedTextBox ningre, user3, user2, user1, gpo, iva, dias, numplu, codigo, x_precio;
		private System.Windows.Forms.TextBox ndepto, desc1;
		private System.Windows.Forms.Button button4, button3;
		private System.Windows.Forms.Label label9, label8, label7, label6, label5, label3, label2, Label1_2, Label1_3, Label1_4, Label1_6, Label1_7, Label1_8, Label4, ult_act, Label1_1, Label1_0, txtStatus;
		private System.Windows.Forms.ListView ListDepto, listIngre;
		private System.Windows.Forms.ComboBox Combo1;
		private System.Windows.Forms.DataGrid dtG;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton1, toolBarButton2, toolBarButton3, toolBarButton4, toolBarButton5, toolBarButton6, toolBarButton7, toolBarButton8, toolBarButton9, toolBarButton10, toolBarButton11, toolBarButton12, toolBarButton13, toolBarButton14;
		private System.Data.OleDb.OleDbDataAdapter dbDataAdapter, dbDataAdapter2;
		private System.Data.OleDb.OleDbCommand oleDbCommand1, oleDbCommand2, oleDbCommand3, oleDbSelectCommand1, oleDbSelectCommand2, oleDbInsertCommand1;
		private System.Data.OleDb.OleDbConnection dbConnection, dbConnection2;
		#endregion

		private ADOutil Conec = new ADOutil();
		private Global G = new Global();
		private CurrencyManager cmRegister;
		private int vent;			// window mode given by the caller (3 = read only)
		private int tipo = 0;		// 3 while prices are edited in the grid
		private int buscar = 0;
		private string para1 = "";	// captions handed to Buscar
		private string para2 = "";
		private string formato_precio;

		public WARTI(int x, int y, int ventana)
		{
			Conec.NombreTabla = "Articulos";
			Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " ORDER BY codigo";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);

			InitializeComponent();
			vent = ventana;
			this.Location = new Point(x, y);
			this.Tag = Global.M_Error[140, Global.idioma].ToString();

			// Rows.Find on codigo is used before any search sets the key.
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			tabla.PrimaryKey = new DataColumn[] {tabla.Columns["codigo"]};
			// The price format of the grid is F_Decimal without its braces, e.g. "##0.#0".
			formato_precio = Global.F_Decimal.Substring(3, Global.F_Decimal.Length - 4);

			// Column order follows the op numbers of Mostrar_Datos: 0 code ... 3 price ... 11 user3.
			string[] columnas = {"codigo", "nombre", "numplu", "precio", "impuesto", "fcad", "grupo", "depto", "tipoplu", "user1", "user2", "user3"};
			string[] cabeceras;
			if (Global.idioma == 0)
				cabeceras = new string[] {"Código", "Descripción", "PLU", "Precio", "Impuesto", "Caducidad", "Grupo", "Depto", "Tipo", "Usuario 1", "Usuario 2", "Usuario 3"};
			else
				cabeceras = new string[] {"Code", "Description", "PLU", "Price", "Tax", "Shelf life", "Group", "Dept", "Type", "User 1", "User 2", "User 3"};
			para1 = cabeceras[0];
			para2 = cabeceras[1];
			DataGridTableStyle cabecera = new DataGridTableStyle();
			cabecera.MappingName = Conec.NombreTabla;
			for (int i = 0; i < columnas.Length; i++)
			{
				DataGridTextBoxColumn col = new DataGridTextBoxColumn();
				col.MappingName = columnas[i];
				col.HeaderText = cabeceras[i];
				col.Width = (i == 1) ? 200 : 70;
				if (i == 3)
					col.Format = formato_precio;
				cabecera.GridColumnStyles.Add(col);
			}
			dtG.TableStyles.Add(cabecera);
			cmRegister = (CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];
			if (tabla.Rows.Count > 0)
				dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);

			// Each type starts with the tipoplu digit that is stored: 1 sold by weight, 3 by piece.
			if (Global.idioma == 0)
				Combo1.Items.AddRange(new object[] {"1 - Por peso", "3 - Por pieza"});
			else
				Combo1.Items.AddRange(new object[] {"1 - By weight", "3 - By piece"});
			Combo1.SelectedIndex = 0;

			ListDepto.View = View.Details;
			ListDepto.FullRowSelect = true;
			ListDepto.Columns.Add(cabeceras[7], 60, HorizontalAlignment.Left);
			ListDepto.Columns.Add(cabeceras[1], 200, HorizontalAlignment.Left);
			listIngre.View = View.Details;
			listIngre.FullRowSelect = true;
			listIngre.Columns.Add("#", 60, HorizontalAlignment.Left);
			listIngre.Columns.Add(cabeceras[1], 200, HorizontalAlignment.Left);
			Llenar_Depto();
			Llenar_Ingre();

			#region Eventos
			Combo1.KeyDown += new KeyEventHandler(this.Combo1_KeyDown);
			user1.KeyDown += new KeyEventHandler(this.user1_KeyDown);
			user2.KeyDown += new KeyEventHandler(this.user2_KeyDown);
			user3.KeyDown += new KeyEventHandler(this.user3_KeyDown);
			dtG.Click += new EventHandler(this.dtG_Click);
			dtG.CurrentCellChanged += new EventHandler(this.dtG_CurrentCell);
			ListDepto.DoubleClick += new EventHandler(this.ListDepto_DoubleClick);
			ListDepto.KeyDown += new KeyEventHandler(this.ListDepto_KeyDown);
			listIngre.DoubleClick += new EventHandler(this.listIngre_DoubleClick);
			listIngre.KeyDown += new KeyEventHandler(this.listIngre_KeyDown);
			gpo.KeyDown += new KeyEventHandler(this.gpo_KeyDown);
			desc1.KeyDown += new KeyEventHandler(this.desc1_KeyDown);
			numplu.KeyDown += new KeyEventHandler(this.numplu_KeyDown);
			x_precio.KeyDown += new KeyEventHandler(this.x_precio_KeyDown);
			iva.KeyDown += new KeyEventHandler(this.iva_KeyDown);
			dias.KeyDown += new KeyEventHandler(this.dias_KeyDown);
			codigo.KeyDown += new KeyEventHandler(this.codigo_KeyDown);
			codigo.Validating += new CancelEventHandler(this.codigo_Validating);
			codigo.LostFocus += new EventHandler(this.codigo_LostFocus);
			x_precio.Validating += new CancelEventHandler(this.x_precio_Validating);
			gpo.Validating += new CancelEventHandler(this.gpo_Validating);
			user1.Validating += new CancelEventHandler(this.user1_Validating);
			user2.Validating += new CancelEventHandler(this.user2_Validating);
			user3.Validating += new CancelEventHandler(this.user3_Validating);
			this.Closing += new CancelEventHandler(this.WARTI_Close);
			// desc1_LostFocus stays unwired: it shows the first article whose name starts with
			// the text typed, which would replace a new article's fields while it is entered.
			#endregion

			#region Menus
			// Button 3: search by code / by name; button 9: prices in the grid / over a range;
			// button 11: send prices / send articles. The handlers switch on the item index.
			ContextMenu menuBuscar = new ContextMenu();
			menuBuscar.MenuItems.Add(new MenuItem(Global.M_Error[208, Global.idioma].ToString(), new EventHandler(this.toolBar4_ButtonMenuClick)));
			menuBuscar.MenuItems.Add(new MenuItem(Global.M_Error[216, Global.idioma].ToString(), new EventHandler(this.toolBar4_ButtonMenuClick)));
			toolBarButton4.DropDownMenu = menuBuscar;
			ContextMenu menuPrecios = new ContextMenu();
			ContextMenu menuEnviar = new ContextMenu();
			if (Global.idioma == 0)
			{
				menuPrecios.MenuItems.Add(new MenuItem("Precios en la tabla", new EventHandler(this.toolBar10_ButtonMenuClick)));
				menuPrecios.MenuItems.Add(new MenuItem("Cambio por rango...", new EventHandler(this.toolBar10_ButtonMenuClick)));
				menuEnviar.MenuItems.Add(new MenuItem("Enviar precios", new EventHandler(this.toolBar12_ButtonMenuClick)));
				menuEnviar.MenuItems.Add(new MenuItem("Enviar artículos", new EventHandler(this.toolBar12_ButtonMenuClick)));
			}
			else
			{
				menuPrecios.MenuItems.Add(new MenuItem("Prices in the grid", new EventHandler(this.toolBar10_ButtonMenuClick)));
				menuPrecios.MenuItems.Add(new MenuItem("Change over a range...", new EventHandler(this.toolBar10_ButtonMenuClick)));
				menuEnviar.MenuItems.Add(new MenuItem("Send prices", new EventHandler(this.toolBar12_ButtonMenuClick)));
				menuEnviar.MenuItems.Add(new MenuItem("Send items", new EventHandler(this.toolBar12_ButtonMenuClick)));
			}
			toolBarButton10.DropDownMenu = menuPrecios;
			toolBarButton12.DropDownMenu = menuEnviar;
			#endregion

			if (cmRegister.Count > 0)
				Mostrar_Datos(cmRegister.Position, 0, 0);
			else
				limpiar();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
