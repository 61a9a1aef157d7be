/*
 * Manages a set of scales and scale groups. The constructor loads the Basculas and Grupo tables
 * into the static arrays Lista_Basc and Lista_grupo and shows them as a tree, where scales can be
 * moved between groups by drag and drop and groups can be added or deleted. A tree selection fills
 * txtRemotoIP2, GrupoRemoto, num_serie, n_bascula and several Global fields, and every toolbar or
 * menu action reads those fields, so a node must be picked before any action. An action writes a
 * command list to ejecuta.txt, empties recibe.txt, hands over to Avance, AvanceSerial or
 * AvanceSerialCorte depending on the scale's tipo, and then parses recibe.txt. Each received line
 * has a 12-character header whose first six characters are a number and whose characters 6-7
 * select the record kind; the rest is tab-separated fields. Parsed data goes into the ListBasc
 * list view, into database tables through Conec, or into the acceso2 grid.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using vbAccelerator.Components.Controls;
using System.Drawing.Printing;
using System.Text;
using System.IO;
using System.Net;

namespace SCALENET
{
	public class NETWORK : System.Windows.Forms.Form
	{
		/// <summary>
		/// Node images for tvwConnects: group nodes use index 2, scale nodes get 1 when Load_Nodos
		/// builds them and 0 when a drop re-creates them, and a selection sets the selected-image
		/// index to 0 for a scale and 2 for a group.
		/// </summary>
		private System.Windows.Forms.ImageList imageScale;
		/// <summary>
		/// Shows the WCONFIG, WTARAS, AsigPLU and AsigAGENT panels over the form; every caller
		/// first runs cerrar_Click, so the resumen panel is hidden beneath the popup.
		/// </summary>
		private PopupWindowHelper popupHelper = null;
		private System.ComponentModel.IContainer components;
		char[] buffer = new char[1];
		/// <summary>
		/// Data helper shared by every method here. The constructor connects it and reads Basculas
		/// and Grupo into its dbDataSet, and all later selects, inserts, updates and deletes go
		/// through it.
		/// </summary>
		private ADOutil Conec = new ADOutil();
		Global G = new Global();

		/// <summary>
		/// Context menu of the tree, attached again on every mouse press. Item 0 adds a group and
		/// item 1 deletes the selected one; tvwConnectsMenu_Click dispatches on the item's Index.
		/// </summary>
		private System.Windows.Forms.ContextMenu MenuScale = new System.Windows.Forms.ContextMenu();
	
		private System.Windows.Forms.Panel panel1;
		public static long num_posicion=0;
		private System.Windows.Forms.TextBox txtLocalIP;
		public static string  txtRemotoIP2;
		
		/// <summary>
		/// Group number kept as a string. It is set from the first loaded group, from a tipo-0
		/// scale's gpo, or from a picked group's ngpo. The toolbar parses it with Convert.ToInt16,
		/// and a null value parses to 0, which selects the single-scale path.
		/// </summary>
		public static string GrupoRemoto;

		/// <summary>
		/// idbas of the scale last picked by a key press, a selection or Load_Basculas. The
		/// single-scale cash cut stores it in every row it inserts.
		/// </summary>
		private int n_bascula;

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TreeView tvwConnects;
		private System.Windows.Forms.ToolTip toolTip1;
		private MaskedTextBox.MaskedTextBox txtRemotoIP;
		/// <summary>
		/// Node where the current drag began, set in tvwConnects_ItemDrag for any mouse button.
		/// tvwConnects_DragDrop compares the target's parent with this node's parent.
		/// </summary>
		private System.Windows.Forms.TreeNode StartNode = null;
		private System.Windows.Forms.TreeNode OriginalNode = new System.Windows.Forms.TreeNode("", 1,1);
		/// <summary>
		/// One entry per Basculas row, in the order the rows were loaded. Entries are never
		/// removed: deleting a scale blanks its nserie and sets gpo to 0. The array is public and
		/// static, so every instance of the form shares it.
		/// </summary>
		public static Global.lbasc[] Lista_Basc;
		/// <summary>
		/// One entry per Grupo row, in idgpo order. A group deleted with the Delete key keeps its
		/// slot with a blank name, and tvwConnectsMenu_Click reuses blank or null slots before it
		/// grows the array.
		/// </summary>
		public static Global.lgrupo[] Lista_grupo;
		decimal[]  A_precio = new decimal[10000];
	
		private System.Windows.Forms.ImageList imageList1;

		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ToolBarButton toolBarButton7;
		private System.Windows.Forms.ToolBarButton toolBarButton8;
		private System.Windows.Forms.ToolBarButton toolBarButton10;
		public System.Windows.Forms.ListBox venta;

		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TreeNode RootNode = new System.Windows.Forms.TreeNode("",1,0);
		private System.Windows.Forms.GroupBox resumen;
		/// <summary>
		/// Drop-down menus of toolBarButton5 to toolBarButton8. Item 0 opens a popup panel and item
		/// 1 reads data from the scale. The selection handlers disable item 1 while a group, or a
		/// scale inside a group, is picked.
		/// </summary>
		private System.Windows.Forms.ContextMenu MenuBotton1 = new System.Windows.Forms.ContextMenu();
		private System.Windows.Forms.ContextMenu MenuBotton2 = new System.Windows.Forms.ContextMenu();
		private System.Windows.Forms.ContextMenu MenuBotton3 = new System.Windows.Forms.ContextMenu();
		private System.Windows.Forms.ContextMenu MenuBotton4 = new System.Windows.Forms.ContextMenu();
		/// <summary>
		/// One list view reused by every listing. Each loader clears it, which drops both items and
		/// columns, then adds its own columns before filling it.
		/// </summary>
		private System.Windows.Forms.ListView ListBasc;
		private System.Windows.Forms.Button cerrar;
		private System.Windows.Forms.Button guardar;
		private System.Windows.Forms.ToolBarButton toolBarButton12;

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ToolBarButton toolBarButton13;
	
	
		private System.Drawing.Point Position;
		public System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton9;
		/// <summary>
		/// Public flag set to 2 just before the cash-cut exchange of toolbar index 1.
		/// </summary>
		public static int opcion_proceso=0;
		
		/// <summary>
		/// Set just before each exchange: 1 before Cargar_ingredientes, 2 before
		/// Cargar_configuracion(3), 3 before Cargar_taras(3), 4 before Cargar_plus, 5 before
		/// Cargar_vendedores and 6 before Mostrar_VentaTotal. Toolbar index 3 leaves it unchanged.
		/// </summary>
		public static int opcion_leer=0;
		/// <summary>
		/// Grid whose acceso cells 0 to 71 are filled from an "LA" reply by Guardar_Acceso and
		/// written back to the database by Actualizar_acceso.
		/// </summary>
		private Acceso acceso2;
		/// <summary>
		/// Serial of the picked scale. After G.Leer_Bascula() it is compared with Global.Nserie,
		/// and an exchange for a scale of non-zero tipo runs only when the two are equal; otherwise
		/// message 102 is shown.
		/// </summary>
		private string num_serie;
		public NETWORK()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.TransparencyKey = System.Drawing.Color.Empty;
			// The form's Tag holds localized message 147. All user texts here come from
			// Global.M_Error, indexed by message number and by Global.idioma.
			this.Tag=Global.M_Error[147,Global.idioma].ToString();
			popupHelper = new PopupWindowHelper();
			venta = new System.Windows.Forms.ListBox();
			// Every toolbar button starts disabled. tvwConnects_AfterSelect or
			// tvwConnects_DoubleClick enables them once a scale or group is picked.
			for(int r=0;r<this.toolBar1.Buttons.Count;r++)
			{
				this.toolBar1.Buttons[r].Enabled=false;
			}
			
			// The drag, key and double-click handlers are attached here, while AfterSelect is
			// attached in InitializeComponent. DragDrop relies on ItemDrag having set StartNode
			// first.
			this.tvwConnects.AllowDrop = true;
			this.tvwConnects.TabIndex = 0;
			this.tvwConnects.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwConnects_DragDrop);
			this.tvwConnects.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwConnects_DragEnter);
			this.tvwConnects.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvwConnects_ItemDrag);
			this.tvwConnects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwConnects_MouseDown);
			this.tvwConnects.DoubleClick += new System.EventHandler(this.tvwConnects_DoubleClick);
			this.tvwConnects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvwConnects_KeyDown);
			// A header click installs a new comparer for that column, which re-sorts the list at
			// once.
			this.ListBasc.ColumnClick += new ColumnClickEventHandler(this.ListBasc_ColumnClick);
			this.WindowState =  FormWindowState.Maximized;
			
			// Items must be inserted at positions 0 and 1 in this order. Each toolMenuN_Click
			// handler branches on the clicked item's Index, and the selection handlers switch
			// MenuItems[1] on and off.
			this.MenuBotton1.MenuItems.Add(0,new MenuItem(Global.M_Error[176,Global.idioma].ToString(),new EventHandler(toolMenu1_Click)));
			this.MenuBotton1.MenuItems.Add(1,new MenuItem(Global.M_Error[177,Global.idioma].ToString(),new EventHandler(toolMenu1_Click)));
			
			this.MenuBotton2.MenuItems.Add(0,new MenuItem(Global.M_Error[178,Global.idioma].ToString(),new EventHandler(toolMenu2_Click)));
			this.MenuBotton2.MenuItems.Add(1,new MenuItem(Global.M_Error[179,Global.idioma].ToString(),new EventHandler(toolMenu2_Click))); 
			
			this.MenuBotton3.MenuItems.Add(0,new MenuItem(Global.M_Error[180,Global.idioma].ToString(),new EventHandler(toolMenu3_Click)));
			this.MenuBotton3.MenuItems.Add(1,new MenuItem(Global.M_Error[181,Global.idioma].ToString(),new EventHandler(toolMenu3_Click))); 

			this.MenuBotton4.MenuItems.Add(0,new MenuItem(Global.M_Error[182,Global.idioma].ToString(),new EventHandler(toolMenu4_Click)));
			this.MenuBotton4.MenuItems.Add(1,new MenuItem(Global.M_Error[183,Global.idioma].ToString(),new EventHandler(toolMenu4_Click))); 
			
			// Only these four buttons have the DropDownButton style; their menus open from the
			// arrow, and a click on the button face still raises toolBar1_ButtonClick.
			this.toolBarButton5.DropDownMenu=this.MenuBotton1;
			this.toolBarButton6.DropDownMenu =this.MenuBotton2;
			this.toolBarButton7.DropDownMenu=this.MenuBotton3;
			this.toolBarButton8.DropDownMenu=this.MenuBotton4;

			// The order of the two Add calls below fixes the indexes: the first item becomes index
			// 0 (add group) and the second index 1 (delete group).
			MenuItem menuItem1 = new MenuItem(Global.M_Error[184,Global.idioma].ToString(), new EventHandler(tvwConnectsMenu_Click));
			MenuItem menuItem2 = new MenuItem(Global.M_Error[185,Global.idioma].ToString(), new EventHandler(tvwConnectsMenu_Click));


			MenuScale.MenuItems.Add(menuItem1);
			MenuScale.MenuItems.Add(menuItem2);
			
			// Basculas is selected in idbas order. The row count of dbDataSet's Basculas table
			// sizes Lista_Basc below, and Load_Basculas copies those rows in the same order.
			Conec.NombreTabla = "Basculas";
			Conec.CadenaSelect = "SELECT idbas,idgpo,ip,Getway,nombre,nserie," +
				"capacidad,div_minima,tipo_conect,baud FROM " + Conec.NombreTabla +" ORDER BY idbas";
			Conec.Conectar(Conec.ArchivoDatos,Conec.CadenaSelect,Conec.NombreTabla);
			// A new, empty table with the ten column types is assigned to dbDataTable. The scale
			// rows used later come from dbDataSet, not from this table.
			Conec.dbDataTable = new System.Data.DataTable("Basculas");

			Conec.dbDataTable.Columns.Add("idbas",Type.GetType("System.Int32"));
			Conec.dbDataTable.Columns.Add("idgpo",Type.GetType("System.Int32"));
			Conec.dbDataTable.Columns.Add("ip",Type.GetType("System.String"));
			Conec.dbDataTable.Columns.Add("Getway",Type.GetType("System.String"));
			Conec.dbDataTable.Columns.Add("nombre",Type.GetType("System.String"));
			Conec.dbDataTable.Columns.Add("nserie",Type.GetType("System.String"));
			Conec.dbDataTable.Columns.Add("capacidad",Type.GetType("System.Int64"));
			Conec.dbDataTable.Columns.Add("div_minima",Type.GetType("System.Int32"));
			Conec.dbDataTable.Columns.Add("tipo_conect",Type.GetType("System.Int32"));
			Conec.dbDataTable.Columns.Add("baud",Type.GetType("System.Int32"));


			G.init_varios();
		
			

			// Grupo goes into the same dataset through the same connection. Only its row count is
			// used here; Load_Grupo reads the groups again with a data reader.
			OleDbDataAdapter Conec_id_gpo = new OleDbDataAdapter(
				"SELECT idgpo,nombre FROM Grupo ORDER BY idgpo",Conec.dbConnection);
			
			Conec_id_gpo.Fill(Conec.dbDataSet, "Grupo");
		

			// Both arrays are sized from the loaded row counts; only a group added from the tree's
			// menu grows Lista_grupo later.
			Lista_Basc =new Global.lbasc[Conec.dbDataSet.Tables["Basculas"].Rows.Count];
			Lista_grupo =new Global.lgrupo[Conec.dbDataSet.Tables["Grupo"].Rows.Count];
			
			
			// With neither groups nor scales, message 63 is shown and the constructor stops: the
			// tree stays empty, txtLocalIP is not filled and every toolbar button stays disabled.
			if (Lista_grupo.Length==0&&Lista_Basc.Length==0)
			{
                MessageBox.Show(Global.M_Error[63,Global.idioma].ToString() );
				return;
			}
			// The arrays must be filled before Load_Nodos builds the tree from them. Load_Basculas
			// runs second, so when any scale exists txtRemotoIP ends up showing the first scale's
			// ip rather than the first group's name.
			Load_Grupo();
			Load_Basculas();
			Load_Nodos();
			// Only displays the address that GetIP finds.
			txtLocalIP.Text = GetIP();
			
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NETWORK));
			this.imageScale = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.resumen = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.guardar = new System.Windows.Forms.Button();
			this.cerrar = new System.Windows.Forms.Button();
			this.ListBasc = new System.Windows.Forms.ListView();
			this.acceso2 = new Acceso();
			this.txtLocalIP = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tvwConnects = new System.Windows.Forms.TreeView();
			this.txtStatus = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtRemotoIP = new MaskedTextBox.MaskedTextBox();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton12 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton10 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton13 = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.resumen.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageScale
			// 
			this.imageScale.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageScale.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageScale.ImageSize")));
			this.imageScale.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageScale.ImageStream")));
			this.imageScale.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.resumen});
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// resumen
			// 
			this.resumen.AccessibleDescription = ((string)(resources.GetObject("resumen.AccessibleDescription")));
			this.resumen.AccessibleName = ((string)(resources.GetObject("resumen.AccessibleName")));
			this.resumen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resumen.Anchor")));
			this.resumen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resumen.BackgroundImage")));
			this.resumen.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.button1,
																				  this.guardar,
																				  this.cerrar,
																				  this.ListBasc,
																				  this.acceso2});
			this.resumen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("resumen.Dock")));
			this.resumen.Enabled = ((bool)(resources.GetObject("resumen.Enabled")));
			this.resumen.Font = ((System.Drawing.Font)(resources.GetObject("resumen.Font")));
			this.resumen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resumen.ImeMode")));
			this.resumen.Location = ((System.Drawing.Point)(resources.GetObject("resumen.Location")));
			this.resumen.Name = "resumen";
			this.resumen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("resumen.RightToLeft")));
			this.resumen.Size = ((System.Drawing.Size)(resources.GetObject("resumen.Size")));
			this.resumen.TabIndex = ((int)(resources.GetObject("resumen.TabIndex")));
			this.resumen.TabStop = false;
			this.resumen.Text = resources.GetString("resumen.Text");
			this.toolTip1.SetToolTip(this.resumen, resources.GetString("resumen.ToolTip"));
			this.resumen.Visible = ((bool)(resources.GetObject("resumen.Visible")));
			// 
			// button1
			// 
			this.button1.AccessibleDescription = ((string)(resources.GetObject("button1.AccessibleDescription")));
			this.button1.AccessibleName = ((string)(resources.GetObject("button1.AccessibleName")));
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button1.Anchor")));
			this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.button1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button1.Dock")));
			this.button1.Enabled = ((bool)(resources.GetObject("button1.Enabled")));
			this.button1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button1.FlatStyle")));
			this.button1.Font = ((System.Drawing.Font)(resources.GetObject("button1.Font")));
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.ImageAlign")));
			this.button1.ImageIndex = ((int)(resources.GetObject("button1.ImageIndex")));
			this.button1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button1.ImeMode")));
			this.button1.Location = ((System.Drawing.Point)(resources.GetObject("button1.Location")));
			this.button1.Name = "button1";
			this.button1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button1.RightToLeft")));
			this.button1.Size = ((System.Drawing.Size)(resources.GetObject("button1.Size")));
			this.button1.TabIndex = ((int)(resources.GetObject("button1.TabIndex")));
			this.button1.Text = resources.GetString("button1.Text");
			this.button1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.TextAlign")));
			this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
			this.button1.Visible = ((bool)(resources.GetObject("button1.Visible")));
			// 
			// guardar
			// 
			this.guardar.AccessibleDescription = ((string)(resources.GetObject("guardar.AccessibleDescription")));
			this.guardar.AccessibleName = ((string)(resources.GetObject("guardar.AccessibleName")));
			this.guardar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("guardar.Anchor")));
			this.guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("guardar.BackgroundImage")));
			this.guardar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("guardar.Dock")));
			this.guardar.Enabled = ((bool)(resources.GetObject("guardar.Enabled")));
			this.guardar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("guardar.FlatStyle")));
			this.guardar.Font = ((System.Drawing.Font)(resources.GetObject("guardar.Font")));
			this.guardar.Image = ((System.Drawing.Image)(resources.GetObject("guardar.Image")));
			this.guardar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("guardar.ImageAlign")));
			this.guardar.ImageIndex = ((int)(resources.GetObject("guardar.ImageIndex")));
			this.guardar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("guardar.ImeMode")));
			this.guardar.Location = ((System.Drawing.Point)(resources.GetObject("guardar.Location")));
			this.guardar.Name = "guardar";
			this.guardar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("guardar.RightToLeft")));
			this.guardar.Size = ((System.Drawing.Size)(resources.GetObject("guardar.Size")));
			this.guardar.TabIndex = ((int)(resources.GetObject("guardar.TabIndex")));
			this.guardar.Text = resources.GetString("guardar.Text");
			this.guardar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("guardar.TextAlign")));
			this.toolTip1.SetToolTip(this.guardar, resources.GetString("guardar.ToolTip"));
			this.guardar.Visible = ((bool)(resources.GetObject("guardar.Visible")));
			this.guardar.Click += new System.EventHandler(this.guardar_Click);
			// 
			// cerrar
			// 
			this.cerrar.AccessibleDescription = ((string)(resources.GetObject("cerrar.AccessibleDescription")));
			this.cerrar.AccessibleName = ((string)(resources.GetObject("cerrar.AccessibleName")));
			this.cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cerrar.Anchor")));
			this.cerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cerrar.BackgroundImage")));
			this.cerrar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cerrar.Dock")));
			this.cerrar.Enabled = ((bool)(resources.GetObject("cerrar.Enabled")));
			this.cerrar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cerrar.FlatStyle")));
			this.cerrar.Font = ((System.Drawing.Font)(resources.GetObject("cerrar.Font")));
			this.cerrar.Image = ((System.Drawing.Image)(resources.GetObject("cerrar.Image")));
			this.cerrar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cerrar.ImageAlign")));
			this.cerrar.ImageIndex = ((int)(resources.GetObject("cerrar.ImageIndex")));
			this.cerrar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cerrar.ImeMode")));
			this.cerrar.Location = ((System.Drawing.Point)(resources.GetObject("cerrar.Location")));
			this.cerrar.Name = "cerrar";
			this.cerrar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cerrar.RightToLeft")));
			this.cerrar.Size = ((System.Drawing.Size)(resources.GetObject("cerrar.Size")));
			this.cerrar.TabIndex = ((int)(resources.GetObject("cerrar.TabIndex")));
			this.cerrar.Text = resources.GetString("cerrar.Text");
			this.cerrar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cerrar.TextAlign")));
			this.toolTip1.SetToolTip(this.cerrar, resources.GetString("cerrar.ToolTip"));
			this.cerrar.Visible = ((bool)(resources.GetObject("cerrar.Visible")));
			this.cerrar.Click += new System.EventHandler(this.cerrar_Click);
			// 
			// ListBasc
			// 
			this.ListBasc.AccessibleDescription = ((string)(resources.GetObject("ListBasc.AccessibleDescription")));
			this.ListBasc.AccessibleName = ((string)(resources.GetObject("ListBasc.AccessibleName")));
			this.ListBasc.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("ListBasc.Alignment")));
			this.ListBasc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ListBasc.Anchor")));
			this.ListBasc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListBasc.BackgroundImage")));
			this.ListBasc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ListBasc.Dock")));
			this.ListBasc.Enabled = ((bool)(resources.GetObject("ListBasc.Enabled")));
			this.ListBasc.Font = ((System.Drawing.Font)(resources.GetObject("ListBasc.Font")));
			this.ListBasc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ListBasc.ImeMode")));
			this.ListBasc.LabelWrap = ((bool)(resources.GetObject("ListBasc.LabelWrap")));
			this.ListBasc.Location = ((System.Drawing.Point)(resources.GetObject("ListBasc.Location")));
			this.ListBasc.Name = "ListBasc";
			this.ListBasc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ListBasc.RightToLeft")));
			this.ListBasc.Size = ((System.Drawing.Size)(resources.GetObject("ListBasc.Size")));
			this.ListBasc.TabIndex = ((int)(resources.GetObject("ListBasc.TabIndex")));
			this.ListBasc.Text = resources.GetString("ListBasc.Text");
			this.toolTip1.SetToolTip(this.ListBasc, resources.GetString("ListBasc.ToolTip"));
			this.ListBasc.Visible = ((bool)(resources.GetObject("ListBasc.Visible")));
			// 
			// acceso2
			// 
			this.acceso2.AccessibleDescription = ((string)(resources.GetObject("acceso2.AccessibleDescription")));
			this.acceso2.AccessibleName = ((string)(resources.GetObject("acceso2.AccessibleName")));
			this.acceso2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("acceso2.Anchor")));
			this.acceso2.AutoScroll = ((bool)(resources.GetObject("acceso2.AutoScroll")));
			this.acceso2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("acceso2.AutoScrollMargin")));
			this.acceso2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("acceso2.AutoScrollMinSize")));
			this.acceso2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("acceso2.BackgroundImage")));
			this.acceso2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("acceso2.Dock")));
			this.acceso2.Enabled = ((bool)(resources.GetObject("acceso2.Enabled")));
			this.acceso2.Font = ((System.Drawing.Font)(resources.GetObject("acceso2.Font")));
			this.acceso2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("acceso2.ImeMode")));
			this.acceso2.Location = ((System.Drawing.Point)(resources.GetObject("acceso2.Location")));
			this.acceso2.Name = "acceso2";
			this.acceso2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("acceso2.RightToLeft")));
			this.acceso2.Size = ((System.Drawing.Size)(resources.GetObject("acceso2.Size")));
			this.acceso2.TabIndex = ((int)(resources.GetObject("acceso2.TabIndex")));
			this.toolTip1.SetToolTip(this.acceso2, resources.GetString("acceso2.ToolTip"));
			this.acceso2.Visible = ((bool)(resources.GetObject("acceso2.Visible")));
			// 
			// txtLocalIP
			// 
			this.txtLocalIP.AccessibleDescription = ((string)(resources.GetObject("txtLocalIP.AccessibleDescription")));
			this.txtLocalIP.AccessibleName = ((string)(resources.GetObject("txtLocalIP.AccessibleName")));
			this.txtLocalIP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtLocalIP.Anchor")));
			this.txtLocalIP.AutoSize = ((bool)(resources.GetObject("txtLocalIP.AutoSize")));
			this.txtLocalIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtLocalIP.BackgroundImage")));
			this.txtLocalIP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtLocalIP.Dock")));
			this.txtLocalIP.Enabled = ((bool)(resources.GetObject("txtLocalIP.Enabled")));
			this.txtLocalIP.Font = ((System.Drawing.Font)(resources.GetObject("txtLocalIP.Font")));
			this.txtLocalIP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtLocalIP.ImeMode")));
			this.txtLocalIP.Location = ((System.Drawing.Point)(resources.GetObject("txtLocalIP.Location")));
			this.txtLocalIP.MaxLength = ((int)(resources.GetObject("txtLocalIP.MaxLength")));
			this.txtLocalIP.Multiline = ((bool)(resources.GetObject("txtLocalIP.Multiline")));
			this.txtLocalIP.Name = "txtLocalIP";
			this.txtLocalIP.PasswordChar = ((char)(resources.GetObject("txtLocalIP.PasswordChar")));
			this.txtLocalIP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtLocalIP.RightToLeft")));
			this.txtLocalIP.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtLocalIP.ScrollBars")));
			this.txtLocalIP.Size = ((System.Drawing.Size)(resources.GetObject("txtLocalIP.Size")));
			this.txtLocalIP.TabIndex = ((int)(resources.GetObject("txtLocalIP.TabIndex")));
			this.txtLocalIP.Text = resources.GetString("txtLocalIP.Text");
			this.txtLocalIP.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtLocalIP.TextAlign")));
			this.toolTip1.SetToolTip(this.txtLocalIP, resources.GetString("txtLocalIP.ToolTip"));
			this.txtLocalIP.Visible = ((bool)(resources.GetObject("txtLocalIP.Visible")));
			this.txtLocalIP.WordWrap = ((bool)(resources.GetObject("txtLocalIP.WordWrap")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			this.label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// tvwConnects
			// 
			this.tvwConnects.AccessibleDescription = ((string)(resources.GetObject("tvwConnects.AccessibleDescription")));
			this.tvwConnects.AccessibleName = ((string)(resources.GetObject("tvwConnects.AccessibleName")));
			this.tvwConnects.AllowDrop = true;
			this.tvwConnects.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvwConnects.Anchor")));
			this.tvwConnects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwConnects.BackgroundImage")));
			this.tvwConnects.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tvwConnects.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvwConnects.Dock")));
			this.tvwConnects.Enabled = ((bool)(resources.GetObject("tvwConnects.Enabled")));
			this.tvwConnects.Font = ((System.Drawing.Font)(resources.GetObject("tvwConnects.Font")));
			this.tvwConnects.ImageIndex = ((int)(resources.GetObject("tvwConnects.ImageIndex")));
			this.tvwConnects.ImageList = this.imageScale;
			this.tvwConnects.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvwConnects.ImeMode")));
			this.tvwConnects.Indent = ((int)(resources.GetObject("tvwConnects.Indent")));
			this.tvwConnects.ItemHeight = ((int)(resources.GetObject("tvwConnects.ItemHeight")));
			this.tvwConnects.LabelEdit = true;
			this.tvwConnects.Location = ((System.Drawing.Point)(resources.GetObject("tvwConnects.Location")));
			this.tvwConnects.Name = "tvwConnects";
			this.tvwConnects.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvwConnects.RightToLeft")));
			this.tvwConnects.SelectedImageIndex = ((int)(resources.GetObject("tvwConnects.SelectedImageIndex")));
			this.tvwConnects.Size = ((System.Drawing.Size)(resources.GetObject("tvwConnects.Size")));
			this.tvwConnects.TabIndex = ((int)(resources.GetObject("tvwConnects.TabIndex")));
			this.tvwConnects.Text = resources.GetString("tvwConnects.Text");
			this.toolTip1.SetToolTip(this.tvwConnects, resources.GetString("tvwConnects.ToolTip"));
			this.tvwConnects.Visible = ((bool)(resources.GetObject("tvwConnects.Visible")));
			this.tvwConnects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwConnects_AfterSelect);
			// 
			// txtStatus
			// 
			this.txtStatus.AccessibleDescription = ((string)(resources.GetObject("txtStatus.AccessibleDescription")));
			this.txtStatus.AccessibleName = ((string)(resources.GetObject("txtStatus.AccessibleName")));
			this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtStatus.Anchor")));
			this.txtStatus.AutoSize = ((bool)(resources.GetObject("txtStatus.AutoSize")));
			this.txtStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtStatus.Dock")));
			this.txtStatus.Enabled = ((bool)(resources.GetObject("txtStatus.Enabled")));
			this.txtStatus.Font = ((System.Drawing.Font)(resources.GetObject("txtStatus.Font")));
			this.txtStatus.Image = ((System.Drawing.Image)(resources.GetObject("txtStatus.Image")));
			this.txtStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtStatus.ImageAlign")));
			this.txtStatus.ImageIndex = ((int)(resources.GetObject("txtStatus.ImageIndex")));
			this.txtStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtStatus.ImeMode")));
			this.txtStatus.Location = ((System.Drawing.Point)(resources.GetObject("txtStatus.Location")));
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtStatus.RightToLeft")));
			this.txtStatus.Size = ((System.Drawing.Size)(resources.GetObject("txtStatus.Size")));
			this.txtStatus.TabIndex = ((int)(resources.GetObject("txtStatus.TabIndex")));
			this.txtStatus.Text = resources.GetString("txtStatus.Text");
			this.txtStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtStatus.TextAlign")));
			this.toolTip1.SetToolTip(this.txtStatus, resources.GetString("txtStatus.ToolTip"));
			this.txtStatus.Visible = ((bool)(resources.GetObject("txtStatus.Visible")));
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 100;
			this.toolTip1.ReshowDelay = 100;
			// 
			// txtRemotoIP
			// 
			this.txtRemotoIP.AccessibleDescription = ((string)(resources.GetObject("txtRemotoIP.AccessibleDescription")));
			this.txtRemotoIP.AccessibleName = ((string)(resources.GetObject("txtRemotoIP.AccessibleName")));
			this.txtRemotoIP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtRemotoIP.Anchor")));
			this.txtRemotoIP.AutoSize = ((bool)(resources.GetObject("txtRemotoIP.AutoSize")));
			this.txtRemotoIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtRemotoIP.BackgroundImage")));
			this.txtRemotoIP.DateOnly = false;
			this.txtRemotoIP.DecimalOnly = false;
			this.txtRemotoIP.DigitOnly = false;
			this.txtRemotoIP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtRemotoIP.Dock")));
			this.txtRemotoIP.Enabled = ((bool)(resources.GetObject("txtRemotoIP.Enabled")));
			this.txtRemotoIP.Font = ((System.Drawing.Font)(resources.GetObject("txtRemotoIP.Font")));
			this.txtRemotoIP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtRemotoIP.ImeMode")));
			this.txtRemotoIP.IPAddrOnly = true;
			this.txtRemotoIP.Location = ((System.Drawing.Point)(resources.GetObject("txtRemotoIP.Location")));
			this.txtRemotoIP.MaxLength = ((int)(resources.GetObject("txtRemotoIP.MaxLength")));
			this.txtRemotoIP.Multiline = ((bool)(resources.GetObject("txtRemotoIP.Multiline")));
			this.txtRemotoIP.Name = "txtRemotoIP";
			this.txtRemotoIP.PasswordChar = ((char)(resources.GetObject("txtRemotoIP.PasswordChar")));
			this.txtRemotoIP.PhoneWithAreaCode = false;
			this.txtRemotoIP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtRemotoIP.RightToLeft")));
			this.txtRemotoIP.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtRemotoIP.ScrollBars")));
			this.txtRemotoIP.Size = ((System.Drawing.Size)(resources.GetObject("txtRemotoIP.Size")));
			this.txtRemotoIP.SSNOnly = false;
			this.txtRemotoIP.TabIndex = ((int)(resources.GetObject("txtRemotoIP.TabIndex")));
			this.txtRemotoIP.Text = resources.GetString("txtRemotoIP.Text");
			this.txtRemotoIP.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtRemotoIP.TextAlign")));
			this.toolTip1.SetToolTip(this.txtRemotoIP, resources.GetString("txtRemotoIP.ToolTip"));
			this.txtRemotoIP.Visible = ((bool)(resources.GetObject("txtRemotoIP.Visible")));
			this.txtRemotoIP.WordWrap = ((bool)(resources.GetObject("txtRemotoIP.WordWrap")));
			// 
			// toolBar1
			// 
			this.toolBar1.AccessibleDescription = ((string)(resources.GetObject("toolBar1.AccessibleDescription")));
			this.toolBar1.AccessibleName = ((string)(resources.GetObject("toolBar1.AccessibleName")));
			this.toolBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar1.Anchor")));
			this.toolBar1.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar1.Appearance")));
			this.toolBar1.AutoSize = ((bool)(resources.GetObject("toolBar1.AutoSize")));
			this.toolBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBar1.BackgroundImage")));
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1,
																						this.toolBarButton2,
																						this.toolBarButton3,
																						this.toolBarButton12,
																						this.toolBarButton4,
																						this.toolBarButton5,
																						this.toolBarButton6,
																						this.toolBarButton7,
																						this.toolBarButton8,
																						this.toolBarButton9,
																						this.toolBarButton10,
																						this.toolBarButton13});
			this.toolBar1.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBar1.ButtonSize")));
			this.toolBar1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.toolBar1.Divider = false;
			this.toolBar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toolBar1.Dock")));
			this.toolBar1.DropDownArrows = ((bool)(resources.GetObject("toolBar1.DropDownArrows")));
			this.toolBar1.Enabled = ((bool)(resources.GetObject("toolBar1.Enabled")));
			this.toolBar1.Font = ((System.Drawing.Font)(resources.GetObject("toolBar1.Font")));
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toolBar1.ImeMode")));
			this.toolBar1.Location = ((System.Drawing.Point)(resources.GetObject("toolBar1.Location")));
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toolBar1.RightToLeft")));
			this.toolBar1.ShowToolTips = ((bool)(resources.GetObject("toolBar1.ShowToolTips")));
			this.toolBar1.Size = ((System.Drawing.Size)(resources.GetObject("toolBar1.Size")));
			this.toolBar1.TabIndex = ((int)(resources.GetObject("toolBar1.TabIndex")));
			this.toolBar1.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBar1.TextAlign")));
			this.toolTip1.SetToolTip(this.toolBar1, resources.GetString("toolBar1.ToolTip"));
			this.toolBar1.Visible = ((bool)(resources.GetObject("toolBar1.Visible")));
			this.toolBar1.Wrappable = ((bool)(resources.GetObject("toolBar1.Wrappable")));
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Enabled = ((bool)(resources.GetObject("toolBarButton1.Enabled")));
			this.toolBarButton1.ImageIndex = ((int)(resources.GetObject("toolBarButton1.ImageIndex")));
			this.toolBarButton1.Text = resources.GetString("toolBarButton1.Text");
			this.toolBarButton1.ToolTipText = resources.GetString("toolBarButton1.ToolTipText");
			this.toolBarButton1.Visible = ((bool)(resources.GetObject("toolBarButton1.Visible")));
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Enabled = ((bool)(resources.GetObject("toolBarButton2.Enabled")));
			this.toolBarButton2.ImageIndex = ((int)(resources.GetObject("toolBarButton2.ImageIndex")));
			this.toolBarButton2.Text = resources.GetString("toolBarButton2.Text");
			this.toolBarButton2.ToolTipText = resources.GetString("toolBarButton2.ToolTipText");
			this.toolBarButton2.Visible = ((bool)(resources.GetObject("toolBarButton2.Visible")));
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Enabled = ((bool)(resources.GetObject("toolBarButton3.Enabled")));
			this.toolBarButton3.ImageIndex = ((int)(resources.GetObject("toolBarButton3.ImageIndex")));
			this.toolBarButton3.Text = resources.GetString("toolBarButton3.Text");
			this.toolBarButton3.ToolTipText = resources.GetString("toolBarButton3.ToolTipText");
			this.toolBarButton3.Visible = ((bool)(resources.GetObject("toolBarButton3.Visible")));
			// 
			// toolBarButton12
			// 
			this.toolBarButton12.Enabled = ((bool)(resources.GetObject("toolBarButton12.Enabled")));
			this.toolBarButton12.ImageIndex = ((int)(resources.GetObject("toolBarButton12.ImageIndex")));
			this.toolBarButton12.Text = resources.GetString("toolBarButton12.Text");
			this.toolBarButton12.ToolTipText = resources.GetString("toolBarButton12.ToolTipText");
			this.toolBarButton12.Visible = ((bool)(resources.GetObject("toolBarButton12.Visible")));
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.Enabled = ((bool)(resources.GetObject("toolBarButton4.Enabled")));
			this.toolBarButton4.ImageIndex = ((int)(resources.GetObject("toolBarButton4.ImageIndex")));
			this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton4.Text = resources.GetString("toolBarButton4.Text");
			this.toolBarButton4.ToolTipText = resources.GetString("toolBarButton4.ToolTipText");
			this.toolBarButton4.Visible = ((bool)(resources.GetObject("toolBarButton4.Visible")));
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.Enabled = ((bool)(resources.GetObject("toolBarButton5.Enabled")));
			this.toolBarButton5.ImageIndex = ((int)(resources.GetObject("toolBarButton5.ImageIndex")));
			this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton5.Text = resources.GetString("toolBarButton5.Text");
			this.toolBarButton5.ToolTipText = resources.GetString("toolBarButton5.ToolTipText");
			this.toolBarButton5.Visible = ((bool)(resources.GetObject("toolBarButton5.Visible")));
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.Enabled = ((bool)(resources.GetObject("toolBarButton6.Enabled")));
			this.toolBarButton6.ImageIndex = ((int)(resources.GetObject("toolBarButton6.ImageIndex")));
			this.toolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton6.Text = resources.GetString("toolBarButton6.Text");
			this.toolBarButton6.ToolTipText = resources.GetString("toolBarButton6.ToolTipText");
			this.toolBarButton6.Visible = ((bool)(resources.GetObject("toolBarButton6.Visible")));
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.Enabled = ((bool)(resources.GetObject("toolBarButton7.Enabled")));
			this.toolBarButton7.ImageIndex = ((int)(resources.GetObject("toolBarButton7.ImageIndex")));
			this.toolBarButton7.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton7.Text = resources.GetString("toolBarButton7.Text");
			this.toolBarButton7.ToolTipText = resources.GetString("toolBarButton7.ToolTipText");
			this.toolBarButton7.Visible = ((bool)(resources.GetObject("toolBarButton7.Visible")));
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.Enabled = ((bool)(resources.GetObject("toolBarButton8.Enabled")));
			this.toolBarButton8.ImageIndex = ((int)(resources.GetObject("toolBarButton8.ImageIndex")));
			this.toolBarButton8.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton8.Text = resources.GetString("toolBarButton8.Text");
			this.toolBarButton8.ToolTipText = resources.GetString("toolBarButton8.ToolTipText");
			this.toolBarButton8.Visible = ((bool)(resources.GetObject("toolBarButton8.Visible")));
			// 
			// toolBarButton9
			// 
			this.toolBarButton9.Enabled = ((bool)(resources.GetObject("toolBarButton9.Enabled")));
			this.toolBarButton9.ImageIndex = ((int)(resources.GetObject("toolBarButton9.ImageIndex")));
			this.toolBarButton9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton9.Text = resources.GetString("toolBarButton9.Text");
			this.toolBarButton9.ToolTipText = resources.GetString("toolBarButton9.ToolTipText");
			this.toolBarButton9.Visible = ((bool)(resources.GetObject("toolBarButton9.Visible")));
			// 
			// toolBarButton10
			// 
			this.toolBarButton10.Enabled = ((bool)(resources.GetObject("toolBarButton10.Enabled")));
			this.toolBarButton10.ImageIndex = ((int)(resources.GetObject("toolBarButton10.ImageIndex")));
			this.toolBarButton10.Text = resources.GetString("toolBarButton10.Text");
			this.toolBarButton10.ToolTipText = resources.GetString("toolBarButton10.ToolTipText");
			this.toolBarButton10.Visible = ((bool)(resources.GetObject("toolBarButton10.Visible")));
			// 
			// toolBarButton13
			// 
			this.toolBarButton13.Enabled = ((bool)(resources.GetObject("toolBarButton13.Enabled")));
			this.toolBarButton13.ImageIndex = ((int)(resources.GetObject("toolBarButton13.ImageIndex")));
			this.toolBarButton13.Text = resources.GetString("toolBarButton13.Text");
			this.toolBarButton13.ToolTipText = resources.GetString("toolBarButton13.ToolTipText");
			this.toolBarButton13.Visible = ((bool)(resources.GetObject("toolBarButton13.Visible")));
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label5
			// 
			this.label5.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
			this.label5.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// NETWORK
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label5,
																		  this.toolBar1,
																		  this.txtRemotoIP,
																		  this.txtStatus,
																		  this.label3,
																		  this.panel1,
																		  this.tvwConnects,
																		  this.txtLocalIP});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "NETWORK";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Tag = "";
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.panel1.ResumeLayout(false);
			this.resumen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void clearNodes(ref short Index)
		{
			//  Get the node based on Index , and remove it..
			tvwConnects.Nodes.Remove(new TreeNode(this.txtRemotoIP.Text));

		}

		private void NETWORK_Close(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Disconnects Conec before closing and disposing the form.
			Conec.Desconectar();
			this.Close();
			this.Dispose() ;
		}
		/// <summary>
		/// Returns the first address that DNS lists for this machine's host name, or an empty
		/// string when the list is empty. The loop returns on its first pass, so later addresses
		/// are never looked at.
		/// </summary>
		private string GetIP()
		{
			//first get your hostname
			string myName = Dns.GetHostName();
			//then grab the hostname information
			//and do a DNS query for that info
			IPHostEntry serverInfo = Dns.GetHostByName(myName);
			string s = "";//your IP address
			foreach (IPAddress myAddress in serverInfo.AddressList)
			{
				//convert to a string, by default it is stored as bytes
				s=myAddress.ToString();
				return myAddress.ToString();
			}
			return s;
			

		}

		/// <summary>
		/// Tree labels of scales are their serials (see Load_Nodos), so a label maps back to a
		/// Lista_Basc index by a linear search on nserie. Returns the first matching index, or -1.
		/// </summary>
		private int buscar_nodo(string nombre)
		{
			for(int i=0;i<Lista_Basc.Length;i++)
			{
				
				if( nombre.ToString()==Lista_Basc[i].nserie)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Looks only at the first scale in Lista_Basc whose gpo equals grupo, returning whether
		/// its cap string equals capacidad. It returns true when no scale has that gpo. Example: a
		/// group holds caps "15" then "30"; a scale with cap "30" gets false, because "15" is met
		/// first.
		/// </summary>
		private bool buscar_capacidad ( int  grupo, string capacidad)
		{
			for(int i=0;i<Lista_Basc.Length;i++)
			{
				if ( Lista_Basc[i].gpo == grupo ) 
				{
					if ( Lista_Basc[i].cap == capacidad )
						return true;
					else
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Maps a tree label to a Lista_grupo index by exact name match, or -1. A blanked name
		/// never matches a real label, and a slot with a null name is skipped as unequal.
		/// </summary>
		private int buscar_nodo_grupo(string nombre)
		{
			for(int i=0;i<Lista_grupo.Length;i++)
			{
				
				if( nombre.ToString()==Lista_grupo[i].nombre ) 
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// borrar nodo
		/// </summary>
		private void tvwConnects_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Every key press, not only Delete, looks the selected label up in both arrays. A
			// label that equals both a scale serial and a group name runs both branches.
			int i=0,j=0;
			TreeView tree1 = (TreeView) sender;
			tree1.Focus();
			i=this.buscar_nodo(tree1.SelectedNode.Text);
			j=this.buscar_nodo_grupo(tree1.SelectedNode.Text);

			// Caso que se elimine un nodo del treeviwe -- Basculas
			if(i!=-1)
			{
				// Delete on a scale: WBASC.Borrar_Scale gets idbas and ip. If it throws, only the
				// message appears, and the array and the tree stay as they were.
				if (e.KeyCode==System.Windows.Forms.Keys.Delete)
				{
					// idbas is parsed as Int16 before the try block, so an idbas above 32767
					// throws out of the handler.
					int idbas=Convert.ToInt16(Lista_Basc[i].idbas.ToString());
					string ip=Lista_Basc[i].ip.ToString();
					WBASC Nodosdel=new WBASC();
					try
					{
					Nodosdel.Borrar_Scale(idbas,ip);
					// The slot stays in Lista_Basc; a blank serial never matches a node label
					// again, and group 0 keeps it out of its old group.
					Lista_Basc[i].nserie="";
					Lista_Basc[i].gpo=0;
					tree1.SelectedNode.Remove();
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
				else
				{
					// Any other key on a scale copies only its ip to txtRemotoIP and its idbas to
					// n_bascula. txtRemotoIP2, GrupoRemoto and the Global fields keep their
					// previous values.
					this.txtRemotoIP.Text=Lista_Basc[i].ip;
					this.txtRemotoIP.Refresh();
					n_bascula=Convert.ToInt16(Lista_Basc[i].idbas);
				}
			}

			// Caso que se elimine un nodo del treeviwe -- Grupos
			if(j!=-1)
			{
				// Delete on a group. The group is deleted only when no scale in Lista_Basc has a
				// gpo equal to datos.numgpo as it stands after Buscar_Grupo. Scales deleted
				// earlier have gpo 0, so they do not block the deletion.
				if(e.KeyCode==System.Windows.Forms.Keys.Delete)
				{
					int index2=tvwConnects.SelectedNode.Index;
					datos.nomgpo= tvwConnects.SelectedNode.Text;
					datos GposdeNet=new datos();
					bool val=false;
					try
					{							
						if(GposdeNet.Buscar_Grupo(datos.nomgpo))
						{
							
							for(int i1=0;i1<Lista_Basc.Length;i1++)
							{
								if(SCALENET.NETWORK.Lista_Basc[i1].gpo==datos.numgpo)
								{
									val=true;
									break;
								}
							}
									
						}
						if(!(val==true))
						{
							if(GposdeNet.Del_Grupo(datos.nomgpo,datos.numgpo))
							{
								// Groups are always root nodes, so the selected node's Index
								// addresses the root collection. The emptied name frees the slot
								// for the next added group.
								this.tvwConnects.Nodes.RemoveAt(index2);
								SCALENET.NETWORK.Lista_grupo[j].nombre="";
							}
						}
						else
						{
					
							System.Windows.Forms.MessageBox.Show(Global.M_Error[64,Global.idioma].ToString());
							
						}

					}
					catch(Exception ex)
					{
						// Errors here go to the status label instead of a message box.
						this.txtStatus.Text=ex.Message.ToString();
					}
				}
				else
				{
					// Other keys on a group only set GrupoRemoto; txtRemotoIP2 keeps its previous
					// value.
					GrupoRemoto=Lista_grupo[j].ngpo;
				}

			}
		}
		
		private void tvwConnects_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Attached on every press of any mouse button, so the context menu always shows the
			// add and delete items, whatever node is under the pointer.
			this.tvwConnects.ContextMenu = MenuScale;
		}
		
		private void tvwConnects_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			int index=0;
			int  j=0; 
			// Drag coordinates are in screen units; PointToClient converts them to tree
			// coordinates before GetNodeAt.
			this.Position.X = e.X;
			this.Position.Y = e.Y;
			this.Position = tvwConnects.PointToClient(this.Position);
			
			TreeNode draggedNode, targetNode;
			targetNode = tvwConnects.GetNodeAt(this.Position);  
			// The data is the node handed to DoDragDrop in ItemDrag. Its label is kept in s
			// because the node is removed and replaced by a new node with image 0.
			draggedNode = (TreeNode) (e.Data.GetData(typeof(TreeNode)));
			string s=draggedNode.Text;
			// Only network scales (tipo 0) can be moved; any other type, or a group node, gets
			// message 119.
			j=this.buscar_nodo(draggedNode.Text);

			// validar tipo de bascula
			if(j!=-1 && Lista_Basc[j].tipo==0)
			{
				// Caso si nodo no es tomado como referencia, es colocado en la raiz general
				if (targetNode == null)
				{		
					// Dropped on empty space: the scale becomes a root node, and its group is set
					// to 0 both in the database through Asignar_Grupo and in Lista_Basc.
					draggedNode.Remove();
					tvwConnects.Nodes.Add(new TreeNode(s,0,0));
					this.Asignar_Grupo(0,Lista_Basc[j].ip,Convert.ToInt16(Lista_Basc[j].idbas));
					Lista_Basc[j].gpo=0;
					return;
				}
			
				// The target's label is looked up as a group name; a scale node as target gives
				// -1.
				index=this.buscar_nodo_grupo(targetNode.Text);
				// Caso que se le asigne a un nuevo grupo 

				if(targetNode!=null && targetNode.Parent==StartNode.Parent && index!=-1)
				{
			
					// Reached when the target group and the dragged node share a parent, as when a
					// root-level scale is dropped on a group. A group with members accepts the
					// scale only if buscar_capacidad approves; an empty group accepts any scale.
					if(targetNode.Nodes.Count>0)
					{
						if(this.buscar_capacidad(Convert.ToInt16(Lista_grupo[index].ngpo),Lista_Basc[j].cap))
						{
							// The tree and Lista_Basc change first, then Asignar_Grupo writes
							// idgpo and deletes the scale's PLUs and Vendedores rows.
							draggedNode.Remove();
							targetNode.Nodes.Add(new TreeNode(s,0,0));
							Lista_Basc[j].gpo=Convert.ToInt16(Lista_grupo[index].ngpo);
							this.Asignar_Grupo(Convert.ToInt16(Lista_grupo[index].ngpo),Lista_Basc[j].ip,Convert.ToInt16(Lista_Basc[j].idbas));
						}
						
						else
						{
							// A rejected move shows message 65 and leaves the tree, the array and
							// the database untouched.
							System.Windows.Forms.MessageBox.Show(Global.M_Error[65,Global.idioma].ToString(),"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);

							return;
						}
										
					}
					else
					{
						draggedNode.Remove();
						targetNode.Nodes.Add(new TreeNode(s,0,0));
						Lista_Basc[j].gpo=Convert.ToInt16(Lista_grupo[index].ngpo);
						this.Asignar_Grupo(Convert.ToInt16(Lista_grupo[index].ngpo),Lista_Basc[j].ip,Convert.ToInt16(Lista_Basc[j].idbas));
					}
					return;
				}
				// caso que se mueva otro nodo al existente en el grupo
				if(index!=-1)
				{

					// Reached when the scale comes out of another group, whose parent differs from
					// the target's, and does the same work as the branch above. A drop on a scale
					// node or on any label that is not a group passes both tests and changes
					// nothing.
					if(targetNode.Nodes.Count>0)
					{
						if(this.buscar_capacidad(Convert.ToInt16(Lista_grupo[index].ngpo),Lista_Basc[j].cap))
						{
							draggedNode.Remove();
							targetNode.Nodes.Add(new TreeNode(s,0,0));
							Lista_Basc[j].gpo=Convert.ToInt16(Lista_grupo[index].ngpo);
							this.Asignar_Grupo(Convert.ToInt16(Lista_grupo[index].ngpo),Lista_Basc[j].ip,Convert.ToInt16(Lista_Basc[j].idbas));
						}
						
						else
						{
							System.Windows.Forms.MessageBox.Show(Global.M_Error[65,Global.idioma].ToString(),"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);

							return;
						}
										
					}
					else
					{
						draggedNode.Remove();
						targetNode.Nodes.Add(new TreeNode(s,0,0));
						Lista_Basc[j].gpo=Convert.ToInt16(Lista_grupo[index].ngpo);
						this.Asignar_Grupo(Convert.ToInt16(Lista_grupo[index].ngpo),Lista_Basc[j].ip,Convert.ToInt16(Lista_Basc[j].idbas));
					}
					return;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[119,Global.idioma].ToString());
			}
							
		}

		
		private void tvwConnects_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// StartNode is recorded for any button, but only a left-button drag starts a Move
			// operation.
			StartNode = (TreeNode) e.Item;
			if ((e.Button==System.Windows.Forms.MouseButtons.Left))
			{
				object nodeCopy=e.Item;
				this.DoDragDrop(nodeCopy, System.Windows.Forms.DragDropEffects.Move);
			}
		}
		
		private void tvwConnects_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Every drag over the tree is offered as Move; the drop handler then decides what is
			// allowed.
			e.Effect = System.Windows.Forms.DragDropEffects.Move;
		}

		/// <summary>
		/// Same selection logic as tvwConnects_AfterSelect, with two differences: a scale always
		/// enables every button and item 1 of all four menus, whatever its group, and a picked
		/// group does not change txtRemotoIP.
		/// </summary>
		private void tvwConnects_DoubleClick(object sender, System.EventArgs e)
		{
			int i,j;
			TreeView tree1 = (TreeView) sender;
			i=this.buscar_nodo(tree1.SelectedNode.Text);
			if(i!=-1)
			{
				// A tipo-0 scale clears Global.P_COMM, so later actions take the Avance path. Any
				// other tipo is copied into P_COMM together with its baud, and GrupoRemoto keeps
				// its previous value.
				if(Lista_Basc[i].tipo==0)
				{
					this.txtRemotoIP.Text=Lista_Basc[i].ip;
					txtRemotoIP2=Lista_Basc[i].ip;
					n_bascula=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Nserie=Lista_Basc[i].nserie;
					this.num_serie=Lista_Basc[i].nserie;
					Global.nidbas=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Bascula=tree1.SelectedNode.Text;
					tree1.SelectedNode.SelectedImageIndex=0;
					GrupoRemoto=Lista_Basc[i].gpo.ToString();
					Global.P_COMM="";
				}
				else
				{
					this.txtRemotoIP.Text=Lista_Basc[i].ip;
					txtRemotoIP2=Lista_Basc[i].ip;
					n_bascula=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Nserie=Lista_Basc[i].nserie;
					this.num_serie=Lista_Basc[i].nserie;
					Global.nidbas=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Bascula=tree1.SelectedNode.Text;
					tree1.SelectedNode.SelectedImageIndex=0;
					Global.P_COMM=Lista_Basc[i].tipo.ToString();
					Global.Buad=Lista_Basc[i].baud.ToString();
				}

				// Indexes 4 to 7 only choose which menu to touch; together the cases reach the
				// menus of toolBarButton5 to toolBarButton8.
				for(int q=0;q<this.toolBar1.Buttons.Count;q++)
				{
					this.toolBar1.Buttons[q].Enabled=true;
					switch(q)
					{
						case 4:
							this.toolBarButton5.DropDownMenu.MenuItems[1].Enabled=true;
							break;
						case 5:
							this.toolBarButton6.DropDownMenu.MenuItems[1].Enabled=true;
							break;
						case 6:
							this.toolBarButton7.DropDownMenu.MenuItems[1].Enabled=true;
							break;
						case 7:
							this.toolBarButton8.DropDownMenu.MenuItems[1].Enabled=true;
							break;	
					}
				}
			}
			// Group lookup also runs after a scale match. For a group, Global.Nserie holds the
			// group's name, which lets the toolbar's null check on Nserie pass.
			j=this.buscar_nodo_grupo(tree1.SelectedNode.Text);
			if(j!=-1)
			{
				txtRemotoIP2="0.0.0.0";
				GrupoRemoto=Lista_grupo[j].ngpo;
				Global.Nserie=Lista_grupo[j].nombre;
				Global.nidbas=Convert.ToInt16(Lista_grupo[j].ngpo);
				Global.Bascula=tree1.SelectedNode.Text;
				tree1.SelectedNode.SelectedImageIndex=2;
				for(int q=0;q<this.toolBar1.Buttons.Count;q++)
				{
					if(q==0 || q==1)
						this.toolBar1.Buttons[q].Enabled=true;
					if(q==2 || q==3 )
						this.toolBar1.Buttons[q].Enabled=false;
					if(q>=4)
					{this.toolBar1.Buttons[q].Enabled=true;
						switch(q)
						{
							case 4:
								this.toolBarButton5.DropDownMenu.MenuItems[1].Enabled=false;
								break;
							case 5:
								this.toolBarButton6.DropDownMenu.MenuItems[1].Enabled=false;
								break;
							case 6:
								this.toolBarButton7.DropDownMenu.MenuItems[1].Enabled=false;
								break;
							case 7:
								this.toolBarButton8.DropDownMenu.MenuItems[1].Enabled=false;
								break;	
						}
					}
				}

			}


		}
		

		/// <summary>
		/// menu contextual para nodos  de grupos y basculas nuevas
		/// </summary>
		private void tvwConnectsMenu_Click(object sender, System.EventArgs e)
		{
			MenuItem selected=(MenuItem) sender;

			switch (selected.Index) 
			{
				case 0:
					// After the dialog closes with OK, the new group's number and name are read
					// from the static fields datos.numgpo and datos.nomgpo.
					SCALENET.datos Addgpo=new datos();
					if (Addgpo.ShowDialog(this) != DialogResult.OK)
						break;
					// A new group takes the first entry with a blank or null name. When none is
					// free, the loop reaches the end and Lista_grupo grows by one entry, whose name
					// is null.
					for(int i=0;i<=Lista_grupo.Length;i++)
					{
						if(i==Lista_grupo.Length)
							Array.Resize(ref Lista_grupo, i + 1);
						if(SCALENET.NETWORK.Lista_grupo[i].nombre=="" || SCALENET.NETWORK.Lista_grupo[i].nombre==null)
						{
							SCALENET.NETWORK.Lista_grupo[i].ngpo=SCALENET.datos.numgpo.ToString();
							SCALENET.NETWORK.Lista_grupo[i].nombre=SCALENET.datos.nomgpo;
							// The new group is appended as a root node with image 2 and no
							// children.
							tvwConnects.Nodes.Add(new TreeNode(SCALENET.datos.nomgpo,2,2));
							break;
						}
					}
					break;
				case 1:
					// Same deletion rule as the Delete key branch, but here the Lista_grupo entry
					// keeps its name after the node is removed. If the selected node is a scale,
					// its serial is passed to Buscar_Grupo as the name.
					int index=tvwConnects.SelectedNode.Index;
					datos.nomgpo= tvwConnects.SelectedNode.Text;
					datos GposdeNet=new datos();
					bool val=false;
					try
					{							
						if(GposdeNet.Buscar_Grupo(datos.nomgpo))
						{
							
							for(int i=0;i<Lista_Basc.Length;i++)
							{
								if(SCALENET.NETWORK.Lista_Basc[i].gpo==datos.numgpo)
								{
									val=true;
									break;
								}
							}
									
						}
						if(!(val==true))
						{
							if(GposdeNet.Del_Grupo(datos.nomgpo,datos.numgpo))
							{
								this.tvwConnects.Nodes.RemoveAt(index);
							}
						}
						else
						{
					
							System.Windows.Forms.MessageBox.Show(Global.M_Error[64,Global.idioma].ToString());
							
						}

					}
					catch(Exception ex)
					{
						this.txtStatus.Text=ex.Message.ToString();
					}
					break;
			}
		}

		private void enviar_fecha_hora()
		{
			// FileMode.Create replaces ejecuta.txt, so it ends up holding exactly this one line.
			FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt", FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
			using (StreamWriter sw = new StreamWriter(aFile))
			{
				int datHh, datMm, datSs;
				
				datHh = System.DateTime.Now.Hour;
				datMm = System.DateTime.Now.Minute;
				datSs = System.DateTime.Now.Second;			
			
				Global.year = System.DateTime.Now.Year;
				Global.mes = System.DateTime.Now.Month;
				Global.dia =System.DateTime.Now.Day;
	
				// The date is also stored in Global.year, Global.mes and Global.dia. In the
				// formats, '/' and ':' are the current culture's date and time separators, so the
				// written characters can differ from a slash or a colon.
				System.DateTime fecha = new System.DateTime(Global.year,Global.mes,Global.dia,datHh,datMm,datSs);
				string F_value = string.Format("{0:yyyy/MM/dd}", fecha);
				string H_value = string.Format("{0:HH:mm:ss}", fecha);
				// The line is the fixed 12-character header followed by the date, a tab, the time
				// and a final tab.
				G.frame="000000Gf0000";
				G.frame=G.frame + F_value+'\t'+H_value+'\t';
				sw.WriteLine(G.frame);
				sw.Close();				
				}
		}

		/// <summary>
		/// duplica las comillas de un valor de texto para la consulta
		/// </summary>
		private static string Escapar(string valor)
		{
			// null becomes an empty string, and each single quote is doubled so the value stays
			// one SQL literal: it's becomes it''s.
			if(valor==null)
				return "";
			return valor.Replace("'","''");
		}

		private void Asignar_Grupo( int  ngpo , string  ip_bas, int  n_idbas )
		{
			string consulta;
			// All three statements use integers only. Moving a scale, even to group 0, wipes its
			// PLUs and Vendedores rows. They run as three separate calls, so an earlier one stays
			// done if a later one fails.
			consulta = "UPDATE Basculas SET idgpo = " + ngpo + " WHERE (idbas = " + n_idbas + ")";
			Conec.ActualizaReader(Global.Conexion,consulta,"Basculas");
			
			consulta = "DELETE * FROM PLUs WHERE (idbas = " + n_idbas + ")";
			Conec.EliminarReader(Global.Conexion,consulta,"PLUs");
		    		
			consulta = "DELETE * FROM Vendedores WHERE (idbas = " + n_idbas + ")";
			Conec.EliminarReader(Global.Conexion,consulta,"Vendedores");
		    
		}

		private void Load_Basculas()
		{
			int i=0;
			// Rows are copied in dataset order into an array sized from the same row count. A null
			// column reads as an empty string, and the Int16 conversions then throw
			// FormatException.
			foreach(DataRow row in Conec.dbDataSet.Tables["Basculas"].Rows)
			{				
				String ip=row["ip"].ToString();
				String nserie=row["nserie"].ToString();
				string nidbas=row["idbas"].ToString();
				string  snombre=row["nombre"].ToString();
				Lista_Basc[i].ip = row["ip"].ToString();
				Lista_Basc[i].getway = row["Getway"].ToString();
				Lista_Basc[i].nserie = row["nserie"].ToString();
				Lista_Basc[i].idbas = row["idbas"].ToString();
				Lista_Basc[i].cap = row["capacidad"].ToString();
				Lista_Basc[i].div = row["div_minima"].ToString();
				// Load_Basculas runs before Load_Nodos, so indice receives the root node count at
				// that moment, which is 0 when called from the constructor.
				Lista_Basc[i].indice=this.tvwConnects.Nodes.Count;
				Lista_Basc[i].tipo= Convert.ToInt16(row["tipo_conect"].ToString());
				Lista_Basc[i].baud= Convert.ToInt16(row["baud"].ToString());
				Lista_Basc[i].gpo=Convert.ToInt16(row["idgpo"].ToString());
				i=i+1;
				
			}
			// When any scale exists, the first one becomes the default target in txtRemotoIP and
			// n_bascula.
			if(i>0)
			{
				this.txtRemotoIP.Text=Lista_Basc[0].ip;
				this.n_bascula=Convert.ToInt16(Lista_Basc[0].idbas);
			}
		}

		private void Load_Grupo()
		{
			int i=0;
			string consulta = "SELECT idgpo,nombre FROM Grupo ORDER BY idgpo";

			// Lista_grupo was sized from the dataset's Grupo row count, so this second read must
			// return no more rows than that. A null group name makes GetString throw.
			OleDbDataReader Dato = Conec.Obtiene_Dato(consulta,Conec.CadenaConexion);
			while (Dato.Read())
			{	
				
				Lista_grupo[i].ngpo = Dato.GetInt32(0).ToString();
				Lista_grupo[i].nombre = Dato.GetString(1).ToString();
				i = i + 1;
			}
			Dato.Close();
			// The first group is preselected: its name goes to txtRemotoIP and its number to
			// GrupoRemoto.
			if(i!=0)
			{
				this.txtRemotoIP.Text=Lista_grupo[0].nombre;
				GrupoRemoto=Lista_grupo[0].ngpo;
			}

		}

		private void Load_Nodos()
		{
			// Each group with a non-blank name becomes a root node with image 2, followed by its
			// scales as children with image 1, matched by gpo equal to the parsed ngpo. Scales
			// with gpo 0 are then appended at root. A scale whose gpo matches no loaded group
			// appears nowhere.
			for (int i=0;i<Lista_grupo.Length;i++)
			{
				if(SCALENET.NETWORK.Lista_grupo[i].nombre!="" && SCALENET.NETWORK.Lista_grupo[i].nombre!=null)
				{
					this.tvwConnects.Nodes.Add(new TreeNode(SCALENET.NETWORK.Lista_grupo[i].nombre,2,2));
					this.tvwConnects.Select();
					// lengnodo-1 is the group node just added, since Add appends at the end.
					int lengnodo = this.tvwConnects.Nodes.Count;
					for(int j=0;j<Lista_Basc.Length;j++)
					{
						if(Lista_Basc[j].gpo==Convert.ToInt16(Lista_grupo[i].ngpo))
						{
							tvwConnects.Nodes[ lengnodo-1 ].Nodes.Add( new TreeNode(Lista_Basc[j].nserie, 1,1));
						}
					}
				}
				
			}			
			for (int i=0;i<Lista_Basc.Length;i++)
			{
				if(Lista_Basc[i].gpo ==0)
				{
					tvwConnects.Nodes.Add( new TreeNode(Lista_Basc[i].nserie,1,1));
				}
			}
		}



		private void Mostrar_VentaTotal(string serie)
		{
			// Shows the totals of every "Ev" line in the last reply. A field ends at the first
			// tab, but a tab at position 0 or no tab makes the whole remainder the field. The
			// first two fields must each be followed by a tab, because the code skips one
			// character past the field.
			FileStream aFile = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			StreamReader sr = new StreamReader(aFile);
			int W_PosA =0;
			char W_separa='\t';
			string strLine;
			while((strLine = sr.ReadLine()) != null)
			{
				// Saltar la cedenta de 12 digitos
				if(strLine.Length>12)
				{
					string F_code=strLine.Substring(0,12);
					strLine=strLine.Substring(12);

					switch(F_code.Substring(6,2))
						
					{
						case "Ev":
							//venta total
							if(strLine.IndexOf(W_separa)<=0) W_PosA=strLine.Length;
							else W_PosA=strLine.IndexOf(W_separa);
							string TipoVen=strLine.Substring(0, W_PosA);
							strLine=strLine.Substring(W_PosA+1);
						
							if(strLine.IndexOf(W_separa)<=0) W_PosA=strLine.Length;
							else W_PosA=strLine.IndexOf(W_separa, 0);
							string CantVen=strLine.Substring(0, W_PosA);
							strLine=strLine.Substring(W_PosA+1);

							if(strLine.IndexOf(W_separa)<=0) W_PosA=strLine.Length;
							else W_PosA=strLine.IndexOf(W_separa, 0);
							string DinTot=strLine.Substring(0, W_PosA);
							// Example remainder "1500.00\t20.00\t1480.00" gives TipoVen "1500.00",
							// CantVen "20.00" and DinTot "1480.00". DinTot must parse as a
							// decimal; only TipoVen and CantVen appear in the message.
							string v=string.Format("{0:###0}", Convert.ToDecimal(DinTot));
							strLine="";
							System.Windows.Forms.MessageBox.Show(Global.M_Error[75,Global.idioma].ToString() + serie+"\n" + Global.M_Error[76,Global.idioma].ToString() + TipoVen+Convert.ToChar(13)+Global.M_Error[77,Global.idioma].ToString()+ CantVen);
							break;
					}
				}
			}


			sr.Close();
		}

		private void Guardar_Corte_Caja ( int n_bascula, string IP, string nserie, int n_gpo )
		{
			Cursor.Current = Cursors.WaitCursor;
			DataSet GuardardeNet=new DataSet();
			// All of Articulos is loaded, and codigo is made the primary key so that Rows.Find can
			// look up each received Codigo by its integer value.
			OleDbDataAdapter datosdb = new OleDbDataAdapter("SELECT * From Articulos", Conec.dbConnection);
			OleDbCommandBuilder commandbuilder = new OleDbCommandBuilder(datosdb);
			datosdb.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			datosdb.Fill(GuardardeNet, "Articulos");
			DataTable Articulos_w= GuardardeNet.Tables["Articulos"];
			DataColumn[] pk = new DataColumn[1];
			pk[0] = GuardardeNet.Tables["Articulos"].Columns["codigo"];

			Articulos_w.PrimaryKey = pk;

			

			string consulta;
			int W_PosA =0;
			char W_separa='\t';
			FileStream aFile = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			try
			{
				using (StreamReader sr = new StreamReader(aFile))
				{
					string strLine="";
					decimal tventa=0;
					decimal totalventa=0;
					string numserie="";
					int val=0;
					while((strLine = sr.ReadLine()) != null)
					{
						// Saltar la cedenta de 12 digitos
						if(strLine.Length>12)
						{
							string F_code=strLine.Substring(0,12);
							// A header with "N/S" or "S/N" at characters 4-6 sets numserie to the
							// seven characters from index 8 of the whole line, which reach past
							// the header. The value carries over to later lines until the next
							// such header, and is empty before the first one.
							if((F_code.Substring(4,3)=="N/S")||(F_code.Substring(4,3)=="S/N"))
							{
								if(F_code.IndexOf(",")<=0) W_PosA=F_code.Length;
								else W_PosA=F_code.IndexOf(",");
								numserie=strLine.Substring(8,7);
							}
							strLine=strLine.Substring(12);

							switch(F_code.Substring(6,2))
							{
								case "EP": // ventas por PLUs
									// Each EP record is four fields: PLU, Codigo, Peso, Importe.
									// Here a tab at position 0 yields an empty field. Example
									// "5\t1203\t0.750\t45.00\t6\t..." gives PLU 5, Codigo 1203,
									// Peso "0.750" and Importe 45.00, and the loop continues at
									// "6".
									while(strLine.Length>0) // mientras extraiga columnas de la cadena
									{
										// sacar posiciones para saber el lenguaje
										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa, 0);
										string PLU=strLine.Substring(0, W_PosA);
										strLine=strLine.Substring(W_PosA+1);

										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa, 0);
										string Codigo=strLine.Substring(0, W_PosA);
										strLine=strLine.Substring(W_PosA+1);

										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa);
										string Peso=strLine.Substring(0, W_PosA);
										strLine=strLine.Substring(W_PosA+1);

										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa);
										string Importe=strLine.Substring(0, W_PosA);
										// Substring never returns null here, so the loop ends when
										// what follows Importe is empty or a lone tab; otherwise
										// the separator is skipped and the next record is parsed.
										if(strLine.Substring(W_PosA)!=null && strLine.Substring(W_PosA)!=W_separa.ToString() && strLine.Substring(W_PosA)!="")
											strLine=strLine.Substring(W_PosA+1);
										else
											strLine="";

										string F_tipoplu="";
										int idgrupo=0;
										int Depto=0;
										// When Codigo is not in Articulos, department and group
										// stay 0 and the type comes from Peso: a '.' after the
										// first character gives "1", otherwise "3". Example
										// "0.750" gives "1", "2" gives "3", ".5" gives "3".
										DataRow YY = Articulos_w.Rows.Find(Convert.ToInt32(Codigo));
										if(YY != null)
										{
											F_tipoplu=YY["tipoplu"].ToString();
											Depto= Convert.ToInt16(YY["depto"].ToString());
											idgrupo=Convert.ToInt16(YY["grupo"].ToString());
										}
										else
											if(Peso.IndexOf('.') >0)
											F_tipoplu = "1";
										else
											F_tipoplu = "3";
										
										// Text values pass through Escapar, the date uses
										// Global.F_Fecha between # delimiters as the Access SQL
										// date literal needs, and the row carries this scale's
										// idbas, group and ip.
										consulta = "INSERT INTO Ventas (nserie,idbas,idgpo, ip, Grupo, Codigo, PLU, Cantidad, Total, TipoPLU, Depto, FechaCorte) " +
											"VALUES ( '" + Escapar(numserie) + "'," + n_bascula + "," + n_gpo + ",'" + Escapar(IP) + "'," + idgrupo + "," + 
											Convert.ToInt32(Codigo) + ","  + Convert.ToInt32(PLU) + ",'" + Escapar(Peso)+ "'," +
											Convert.ToDecimal(Importe) + ",'" + Escapar(F_tipoplu) + "'," + Depto + ",#" +
											string.Format("{0:" + Global.F_Fecha + "}",System.DateTime.Now) + "#)";
										Conec.InsertarReader(Global.Conexion,consulta,"Ventas");
										tventa = tventa + Convert.ToDecimal(Importe);
									}
									break;
								case "EV": // ventas por vendedor
									// The header's first six characters are the number that the
									// cash-cut command put in front of "EV" (1 to 20). That number
									// is used as indice in Vendedores when n_gpo is 0, or in
									// Grupos_Age for a group.
									string Campana= F_code.Substring(0,6);
									while(strLine.Length>0) // mientras extraiga columnas de la cadena
									{
										 
										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa);
										string PLU=strLine.Substring(0, W_PosA);
										strLine=strLine.Substring(W_PosA+1);

										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa);
										string Codigo=strLine.Substring(0, W_PosA);
										strLine=strLine.Substring(W_PosA+1);

										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa);
										string PesoVen=strLine.Substring(0, W_PosA);
										strLine=strLine.Substring(W_PosA+1);

										if(strLine.IndexOf(W_separa)<=0) 
										{
											W_PosA=strLine.IndexOf(W_separa);
											if(W_PosA==0)
												W_PosA=strLine.IndexOf(W_separa);
											else 
												W_PosA=strLine.Length;
										}
										else W_PosA=strLine.IndexOf(W_separa);
										string Precio=strLine.Substring(0, W_PosA);
										if(strLine.Substring(W_PosA)!=null && strLine.Substring(W_PosA)!=W_separa.ToString() && strLine.Substring(W_PosA)!="")
											strLine=strLine.Substring(W_PosA+1);
										else
											strLine="";


											int Vendedor=0;

									
											// A record with an empty PLU field is read but neither
											// looked up nor inserted.
											if(PLU.ToString() != "")
											{
												consulta = "";
												if(n_gpo==0)
													consulta = "SELECT indice,numero FROM Vendedores WHERE (idbas = " +
														n_bascula + " AND indice = " + Convert.ToInt32(Campana)+   ")";
												else
													consulta = "SELECT indice,numero FROM Grupos_Age WHERE (idgpo = " +
														n_gpo + " AND indice = " + Convert.ToInt32(Campana)+   ")";
																			
												OleDbDataReader Dat = Conec.Obtiene_Dato(consulta,Global.Conexion);
												if (Dat.Read())
												{				
													// The vendor number is read as Int16 from the second
													// column. It stays 0 when no row matches, and the
													// name stays empty when vendedor has no such number.
													Vendedor = Dat.GetInt16(1);
												}
												Dat.Close();
											
												consulta = "SELECT numero,nombre FROM vendedor WHERE (numero = " + Vendedor + ")";

												string nom_Vendedor = "";

												OleDbDataReader Dat1 = Conec.Obtiene_Dato(consulta,Global.Conexion);
												if (Dat1.Read())
												{				
													nom_Vendedor = Dat1.GetString(1);
												}
												Dat1.Close();

												string F_tipoplu1="";

												DataRow YY = Articulos_w.Rows.Find(Convert.ToInt32(Codigo));
												if(YY != null)
												{
													F_tipoplu1 = YY["tipoplu"].ToString();
													Convert.ToInt16(YY["depto"].ToString());
													Convert.ToInt16(YY["grupo"].ToString());
												}
												else
													if(PesoVen.IndexOf('.') >0)
													F_tipoplu1 = "1";
												else
													F_tipoplu1 = "3";

												// val holds the last inserted Codigo for the whole
												// reply and is never reset between lines. Example:
												// codes 1203, 1203, 1300 in a row insert two
												// VentasVen rows.
												if(val!=Convert.ToInt32(Codigo))
												{
													consulta = "INSERT INTO VentasVen (nserie,idbas,idgpo,ip,nombre,Vendedor,Codigo,PLU,Peso,Total,Fecha,TipoPLU) VALUES ('" +
														Escapar(numserie) + "'," + n_bascula + "," + n_gpo + ",'" + Escapar(IP) + "','" + Escapar(nom_Vendedor) + "'," + Vendedor + "," + Convert.ToInt32(Codigo) + "," +
														Convert.ToInt32(PLU) +",'"+Escapar(PesoVen)+"'," + Convert.ToDecimal(Precio)+",#" +
														string.Format("{0:" + Global.F_Fecha + "}",System.DateTime.Now) + "#,'"+Escapar(F_tipoplu1)+"')";
													Conec.InsertarReader(Global.Conexion,consulta,"Ventas");
													totalventa = totalventa + Convert.ToDecimal(Precio);
													val=Convert.ToInt32(Codigo);
												}

										
										}
									
										

									}
									break;
								// Same three fields as in Mostrar_VentaTotal, but with the rule
								// that a tab at position 0 gives an empty field.
								case "Ev":
									//venta total
									if(strLine.IndexOf(W_separa)<=0) 
									{
										W_PosA=strLine.IndexOf(W_separa);
										if(W_PosA==0)
											W_PosA=strLine.IndexOf(W_separa);
										else 
											W_PosA=strLine.Length;
									}
									else W_PosA=strLine.IndexOf(W_separa);
									string TipoVen=strLine.Substring(0, W_PosA);
									strLine=strLine.Substring(W_PosA+1);

									if(strLine.IndexOf(W_separa)<=0) 
									{
										W_PosA=strLine.IndexOf(W_separa);
										if(W_PosA==0)
											W_PosA=strLine.IndexOf(W_separa);
										else 
											W_PosA=strLine.Length;
									}
									else W_PosA=strLine.IndexOf(W_separa);
									string CantVen=strLine.Substring(0, W_PosA);
									strLine=strLine.Substring(W_PosA+1);

									if(strLine.IndexOf(W_separa)<=0) 
									{
										W_PosA=strLine.IndexOf(W_separa);
										if(W_PosA==0)
											W_PosA=strLine.IndexOf(W_separa);
										else 
											W_PosA=strLine.Length;
									}
									else W_PosA=strLine.IndexOf(W_separa);
									string DinTot=strLine.Substring(0, W_PosA);
									// "###0" rounds to a whole number, for example "1480.60"
									// becomes "1481", and that integer is stored in Corte. TipoVen
									// goes to Total and CantVen to descuentos.
									string v=string.Format("{0:###0}", Convert.ToDecimal(DinTot));
									strLine="";
									consulta = "INSERT INTO VentaReal (nserie,idbas,idgpo,ip,Corte,Total,descuentos,Fecha) " +
										"VALUES ( '" + Escapar(numserie) + "'," + n_bascula + "," + n_gpo + ",'" +  Escapar(IP) + "'," +
										Convert.ToInt32(v) + ","  +  Convert.ToDecimal(TipoVen) + "," + Convert.ToDecimal(CantVen) + ",#" +
										string.Format("{0:" + Global.F_Fecha + "}",System.DateTime.Now) + "#)";
									Conec.InsertarReader(Global.Conexion,consulta,"VentaReal");
									decimal a=Convert.ToDecimal(TipoVen);

									// One list row per "Ev" line: idbas, the serial passed in,
									// total, discount and their difference. Example 1500 and 20
									// show a net of 1480, formatted with Global.F_Total.
									ListViewItem lista = new ListViewItem(n_bascula.ToString());
									lista.SubItems.Add(nserie);
									lista.SubItems.Add(string.Format(Global.F_Total,Convert.ToDecimal(TipoVen)));
									lista.SubItems.Add(string.Format(Global.F_Total,Convert.ToDecimal(CantVen)));
									lista.SubItems.Add(string.Format(Global.F_Total,Convert.ToDecimal(TipoVen)-Convert.ToDecimal(CantVen)));
									ListBasc.Items.Add(lista);
									break;
									}
						}
					}
					sr.Close();
			   
				}

				
			}
			finally
			{
				// The stream is released even when parsing or an insert throws; the cursor is
				// reset only when no exception escapes.
				if(aFile !=null)				
					((IDisposable)aFile).Dispose();								
			}
		
			Cursor.Current = Cursors.Default;
		}


		public bool Find_dato(string ID, string sele)
		{
			
			bool valor=true;

			// Returns true when the query in sele yields at least one row, false when it yields
			// none.
			OleDbDataReader Dat = Conec.Obtiene_Dato(sele,Conec.CadenaConexion);
			if (Dat.Read()==false)
			{				
				valor=false;
			}
			Dat.Close();
		
			return  valor;
		}

		private void Cargar_ingredientes()
		{
			
			Cursor.Current = Cursors.WaitCursor;
			this.resumen.Visible =true;
			this.acceso2.Visible=false;
			this.resumen.Text =Global.M_Error[186,Global.idioma].ToString();
			// resumen is sized 50 pixels smaller than panel1 in each direction.
			this.resumen.Size=new System.Drawing.Size(this.panel1.Size.Width-50,this.panel1.Size.Height-50);
			this.cerrar.Visible=true;
			this.guardar.Visible=true;
			this.guardar.Text=Global.M_Error[187,Global.idioma].ToString();
			this.ListBasc.View=View.Details;
			this.ListBasc.FullRowSelect=true;
			this.ListBasc.GridLines=false;
			this.ListBasc.LabelEdit=false;
			this.ListBasc.HideSelection=false;
			ListBasc.Clear();
			this.ListBasc.Visible=true;
			if(Global.idioma==0)
			{
				ListBasc.Columns.Add("#Ingrediente",80,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Descripcion",2500,HorizontalAlignment.Left);
				
			}
			else
			{
				ListBasc.Columns.Add("#Ingredient",80,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Description",2500,HorizontalAlignment.Left);
			}
						


			FileStream aFile = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			StreamReader sr = new StreamReader(aFile);
			int W_PosA =0;
			char W_separa='\t';
			string strLine;
			// Codes already listed, at most 500. Once total reaches 500 the condition below stops
			// adding, so later ingredients are dropped.
			int[] listado= new int[500];
			int total=0;
			while((strLine = sr.ReadLine()) != null)
			{
				// Saltar la cedenta de 12 digitos
				if(strLine.Length>12)
				{
					string F_code=strLine.Substring(0,12);
					// The four replacements run over the whole line before the header is cut off,
					// and F_code was taken before them, so the record kind is matched on the
					// unreplaced header.
					strLine=strLine.Replace('|','ñ');
					strLine=strLine.Replace('~','Ñ');
					strLine=strLine.Replace('}','€');
					strLine=strLine.Replace('{','£');
					strLine=strLine.Substring(12);

					switch(F_code.Substring(6,2))
					{
						case "LI": // Lista de ingredientes
							// The header's first six characters are the ingredient number; only
							// the first field of the line is used as its text.
							string sig=F_code.Substring(0,6);
							string W_item;
							// obtener ingrediente
							if(strLine.IndexOf(W_separa)<=0) W_PosA=strLine.Length;
							else W_PosA=strLine.IndexOf(W_separa);
							W_item=strLine.Substring(0, W_PosA);
							// validar codigo no sea duplicado
							if(Convert.ToInt16(sig)!=0 && W_item!="" && total <500 && buscar_plu(listado,Convert.ToInt16(sig),total) ==-1 )
							{
								// Only a non-zero number with a non-empty text that buscar_plu
								// does not find in listado[0..total] is shown and recorded.
								ListViewItem lista = new ListViewItem(sig);
								lista.SubItems.Add(W_item);
								ListBasc.Items.Add(lista);
								listado[total]=Convert.ToInt16(sig);
								total=total+1;
								}
					

							break;
					}
				}
			}
			sr.Close();
			Cursor.Current = Cursors.Default;


		}

		private void ListBasc_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The comparer is replaced on each header click and always sorts ascending.
			ListBasc.ListViewItemSorter = new ListViewItemComparer(e.Column);
			
		}

		
		private class ListViewItemComparer : IComparer
		{
			private int col;
			public ListViewItemComparer()
			{
				col = 0;
			}
			public ListViewItemComparer(int column)
			{
				col = column;
			}
			public int Compare(object x, object y)
			{
				// Culture-aware text comparison of the chosen column, so numbers sort as text:
				// "10" comes before "9". The column index must exist in both items.
				return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
			}
		}

		private void Cargar_plus()
		{

			Cursor.Current = Cursors.WaitCursor;
			this.resumen.Visible =true;
			this.acceso2.Visible=false;
			this.resumen.Text =Global.M_Error[188,Global.idioma].ToString();
			this.resumen.Size=new System.Drawing.Size(this.panel1.Size.Width-50,this.panel1.Size.Height-50);
			this.guardar.Visible=true;
			this.guardar.Text=Global.M_Error[187,Global.idioma].ToString();
			this.cerrar.Visible=true;
			this.ListBasc.View=View.Details;
			this.ListBasc.FullRowSelect=true;
			this.ListBasc.GridLines=false;
			this.ListBasc.LabelEdit=false;
			this.ListBasc.HideSelection=false;
			this.ListBasc.Visible=true;
			ListBasc.Clear();
			ListBasc.Columns.Add("#PLU",50,HorizontalAlignment.Center);
			if(Global.idioma ==0)
			{
				ListBasc.Columns.Add("Descripcion",150,HorizontalAlignment.Left);
				ListBasc.Columns.Add("Precio",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Tipo",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Codigo",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Depto",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Grupo",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Impuesto",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Caducidad",70,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Tara",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Ingrediente",70,HorizontalAlignment.Center);
			}
			else
			{
				ListBasc.Columns.Add("Description",150,HorizontalAlignment.Left);
				ListBasc.Columns.Add("Price",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Type",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Code",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Depto",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Grou",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Tax",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Expired day",70,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Tare",60,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Ingredient",70,HorizontalAlignment.Center);
			}
			

			FileStream aFile = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			StreamReader sr = new StreamReader(aFile);
			int W_PosA =0;
			char W_separa='\t';
			string strLine;
			// Codes already listed. No limit is checked, so more than 10000 distinct non-zero PLUs
			// would run past the array.
			int[] listado= new int[10000];
			int total=0;
			while((strLine = sr.ReadLine()) != null)
			{
				// Saltar la cedenta de 12 digitos
				if(strLine.Length>12)
				{
					string F_code=strLine.Substring(0,12);
					strLine=strLine.Replace('|','ñ');
					strLine=strLine.Replace('~','Ñ');
					strLine=strLine.Replace('}','€');
					strLine=strLine.Replace('{','£');
					strLine=strLine.Substring(12);

					switch(F_code.Substring(6,2))
					{
						case "LP": // lista de plus
							// The header's first six characters give how many records this line
							// holds, and the loop reads that many.
							string a=F_code.Substring(0,6);
							for(int i=1;i<=Convert.ToInt32(a);i++)
							{
								// extraccion de columnas de cadena de datos
								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								// Each record is fifteen tab-ended fields in this order: Im, sig,
								// description, price, type, code, department, group, tax, status,
								// tare, ingredient and three more. Every field, including the
								// record's last, must be followed by a tab, or Substring past the
								// end throws.
								string Im=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string sig=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_descri=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_Precio=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_Tipoplu=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_code=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_depto=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_grupo=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_impuesto=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_estatus=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_tara=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_ingredi=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);
								// posiciones no utilizadas
								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_consecu=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_libre1=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								if(strLine.IndexOf(W_separa)<=0) 
								{
									W_PosA=strLine.IndexOf(W_separa);
									if(W_PosA==0)
										W_PosA=strLine.IndexOf(W_separa);
									else 
										W_PosA=strLine.Length;
								}
								else W_PosA=strLine.IndexOf(W_separa, 0);
								string W_libre2=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);

								// validar codigo no sea duplicado
								if(Convert.ToInt32(sig)!=0 &&  buscar_plu(listado,Convert.ToInt32(sig),total) ==-1 )
								{
									// A record is listed only when its PLU number sig is non-zero
									// and not yet in listado; the price must parse as a decimal.
									ListViewItem lista1 = new ListViewItem(sig);
									lista1.SubItems.Add(W_descri);
									lista1.SubItems.Add(string.Format(Global.F_Decimal,Convert.ToDecimal(W_Precio).ToString()));
									lista1.SubItems.Add(W_Tipoplu);
									lista1.SubItems.Add(W_code);
									lista1.SubItems.Add(W_depto);
									lista1.SubItems.Add(W_grupo);
									lista1.SubItems.Add(W_impuesto);
									lista1.SubItems.Add(W_estatus);
									lista1.SubItems.Add(W_tara);
									lista1.SubItems.Add(W_ingredi);
									ListBasc.Items.Add(lista1);
									listado[total]=Convert.ToInt32(sig);
									total=total+1;
								}

							}
							break;
					}
				}
			}
			sr.Close();
			Cursor.Current = Cursors.Default;

		}

		/// <summary>
		/// busca codigo en listado de plus
		/// </summary>
		public int buscar_plu(int[] listado,int elemento,int total)
		{
			int pi, pf, pm;
			int devuelve=-1;
			// Binary search over listado[0..total], where total is included. That slot still holds
			// 0, and callers only search non-zero codes, so it never matches. Example {3,8,12},
			// total 3: 8 is found at 1; 5 narrows to index 0, holding 3, and returns -1.
			pi = 0;
			pf =total;
			// The answer is a reliable membership test only while the stored codes are in
			// ascending order, as any binary search requires.
			while(pi<=pf)
			{
				if (pi==pf)
				{
					if (listado[pi]==elemento)
					{
						devuelve=pi;
						break;
					}
					else
					{
						devuelve=-1;
						break;
					}
				}
				else
				{
					pm=(pi+pf)/2;

					if (listado[pm]==elemento)
					{
						devuelve=pm;
						break;
					}
					if (listado[pm]>elemento)
						pf=pm-1;
					else
						pi=pm+1;
				}

           
            }
			return devuelve;
		}


		private void Cargar_vendedores()
		{
			
			Cursor.Current = Cursors.WaitCursor;
			this.resumen.Visible =true;
			this.resumen.Text =Global.M_Error[189,Global.idioma].ToString();
			// resumen here is 100 pixels narrower and 50 pixels shorter than panel1.
			this.resumen.Size=new System.Drawing.Size(this.panel1.Size.Width-100,this.panel1.Size.Height-50);
			this.cerrar.Visible=true;
			this.guardar.Visible=true;
			this.acceso2.Visible=false;
			this.guardar.Text=Global.M_Error[187,Global.idioma].ToString();
			this.ListBasc.View=View.Details;
			this.ListBasc.FullRowSelect=true;
			this.ListBasc.GridLines=false;
			this.ListBasc.LabelEdit=false;
			this.ListBasc.HideSelection=false;
			this.ListBasc.Visible=true;
			ListBasc.Clear();
			if(Global.idioma==0)
			{
				ListBasc.Columns.Add("#Vendedor",70,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Nombre",200,HorizontalAlignment.Left);
			}
			else
			{
				ListBasc.Columns.Add("#Agent",70,HorizontalAlignment.Center);
				ListBasc.Columns.Add("Name",200,HorizontalAlignment.Left);
			}
		
			FileStream aFile = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			StreamReader sr = new StreamReader(aFile);
			int W_PosA =0;
			char W_separa='\t';
			string strLine;
			while((strLine = sr.ReadLine()) != null)
			{
				// Saltar la cedenta de 12 digitos
				if(strLine.Length>12)
				{
					string F_code=strLine.Substring(0,12);
					strLine=strLine.Replace('|','ñ');
					strLine=strLine.Replace('~','Ñ');
					strLine=strLine.Replace('}','€');
					strLine=strLine.Replace('{','£');
					strLine=strLine.Substring(12);
					switch(F_code.Substring(6,2))
					{
						case "LV": // Lista de vendedores
							// An LV line is a run of number and name pairs. The number must parse
							// as an integer, number 0 is skipped, and every pair must end with a
							// tab so the Substring past it stays in range.
							while(strLine.Length>0) // mientras extraiga columnas de la cadena
							{

								if(strLine.IndexOf(W_separa)<=0) W_PosA=strLine.Length;
								else W_PosA=strLine.IndexOf(W_separa);
								string numero=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);
							
								if(strLine.IndexOf(W_separa)<=0) W_PosA=strLine.Length;
								else W_PosA=strLine.IndexOf(W_separa);
								string nombre=strLine.Substring(0, W_PosA);
								strLine=strLine.Substring(W_PosA+1);
								if(Convert.ToInt32(numero)!=0 )
								{
									ListViewItem lista = new ListViewItem(numero);
									lista.SubItems.Add(nombre);
									ListBasc.Items.Add(lista);
								
								}
							}
							break;
					}
				}
			}
			sr.Close();
			Cursor.Current = Cursors.Default;
		}



		public void Cargar_configuracion(int venta)
		{
			// Hides any open listing before the popup opens. venta is 2 when called from the
			// menu's item 0, and 3 after a read from the scale.
			this.cerrar_Click(null,new EventArgs());
			WCONFIG visual= new WCONFIG(this.panel1.Location.X,
				this.panel1.Location.Y, venta,this.panel1.Size.Width,panel1.Size.Height);

			popupHelper.ShowPopup(this, visual);
		}



		public void Cargar_taras( int ven)
		{
			// Same pattern as Cargar_configuracion; WTARAS also receives this form.
			this.cerrar_Click(null,new EventArgs());
			WTARAS visual= new WTARAS(this,this.panel1.Location.X,
				this.panel1.Location.Y, ven, panel1.Size.Width,panel1.Size.Height);

			popupHelper.ShowPopup(this, visual);
		}

		private void toolMenu2_Click(object sender, EventArgs e)
		{
			MenuItem selected=(MenuItem) sender;

			// Every menu and toolbar action is refused with message 66 until txtRemotoIP has text
			// and Global.Nserie is set, that is, until a node has been picked or preloaded.
			if(this.txtRemotoIP.Text=="" || SCALENET.Global.Nserie==null)
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[66,Global.idioma].ToString() );
				return;
			}
			this.cerrar_Click(null,null);
			switch (selected.Index) 
			{
				case 0:

					Cargar_taras(2);
					break;
				case 1:	
					using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",
						FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
					{
						using (StreamWriter sw = new StreamWriter(aFile ))
						{
							// Item 1 sends one command frame, a six-digit number followed by a
							// two-letter kind and four filler characters, the same layout the
							// reply parsers cut from each header.
							G.frame="000000LTXXXX";
							sw.WriteLine(G.frame);
							sw.Close();
						}
					}


					//.-orden 3 , para indicar que lea los eatiquetas
					NETWORK.opcion_leer=3;
					// recibe.txt is truncated before every exchange so that the parser sees only
					// the new reply.
					FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
					StreamWriter Sw1 = new StreamWriter(Recibe1);
					Sw1.Close();
					// validar el tipo de comunicacion
					if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
					{
						// Validar si puerto esta ocupado 
						AvanceSerial ocupado=new AvanceSerial();
						if(Global.envio_dato)
						{
							G.Leer_Bascula();
							if(num_serie==Global.Nserie)
							{
								 Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								 Sw1 = new StreamWriter(Recibe1);
								Sw1.Close();
								AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
								this.AddOwnedForm(Ventana);
								Ventana.ShowDialog();
								this.Activate();
								this.Focus();
								Cargar_taras(3);
							}
							else
							{
								MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
							}
						}
					}
					else
					{
						// Avance is not kept; Cargar_taras(3) opens as soon as its constructor
						// returns.
						new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
						this.Activate();
						this.Focus();
						Cargar_taras(3);
					}
					break;
			}
		}

		private void toolMenu3_Click(object sender, EventArgs e)
		{
			MenuItem selected=(MenuItem) sender;
			int codigo1;
			int codigo2;
			if(this.txtRemotoIP.Text=="" || SCALENET.Global.Nserie==null)
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[66,Global.idioma].ToString() );
				return;
			}
			this.cerrar_Click(null,null);
			switch (selected.Index) 
			{
				case 0:
	
					AsigPLU visual= new AsigPLU(this.panel1.Location.X,
						this.panel1.Location.Y, panel1.Size.Width,panel1.Size.Height);
					popupHelper.ShowPopup(this, visual);
					break;
				case 1:
					try
					{
						Rango Rang = new Rango(Global.M_Error[197,Global.idioma].ToString(),Global.M_Error[198,Global.idioma].ToString());
						Rang.Text=Global.M_Error[192,Global.idioma].ToString();
						this.AddOwnedForm(Rang);
						Rang.ShowDialog();
						// Both codes are read from Rango's static fields after the dialog closes.
						// A non-numeric value throws, and the catch below shows it in txtStatus.
						codigo1= Convert.ToInt32(Rango.codigo1.ToString());
						codigo2= Convert.ToInt32(Rango.codigo2.ToString());
						NETWORK.opcion_leer=4;
						if(codigo1!=0 && codigo2!=0)
						{
							using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
							{
								using (StreamWriter sw = new StreamWriter(aFile ))
								{
									// One frame per ten codes from codigo1 to codigo2. Example 1
									// to 35 writes frames for 1, 11, 21 and 31.
									for(int i=codigo1;i<=codigo2;i=i+10)
									{
										this.G.frame=(i.ToString().PadLeft(6,'0')) + "LPXXXX";
										sw.WriteLine(G.frame);
									}
									sw.Close();
								}
								aFile.Close();
							}

							FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
						    StreamWriter Sw1 = new StreamWriter(Recibe1);
							Sw1.Close();
							// validar el tipo de comunicacion
							if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
							{
								// Validar si puerto esta ocupado 
								AvanceSerial ocupado=new AvanceSerial();
								if(Global.envio_dato)
								{
									G.Leer_Bascula();
									if(num_serie==Global.Nserie)
									{
										Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
										Sw1 = new StreamWriter(Recibe1);
										Sw1.Close();
										AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
										this.AddOwnedForm(Ventana);
										Ventana.ShowDialog();
									}
									else
									{
										MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
									}
								}
							}
							else
							{
								new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
							}
							this.Activate();
							this.Focus();
							// Unlike toolMenu2_Click, the listing is built after every path,
							// including a refused serial check, in which case it comes from the
							// emptied recibe.txt.
							this.Cargar_plus();
						}
					}
					catch(Exception  ex)
					{
						this.txtStatus.Text=ex.Message.ToString();
					} 
					break;
			}
		}

		
		private void toolMenu4_Click(object sender, EventArgs e)
		{
			MenuItem selected=(MenuItem) sender;

			// Same guard as toolMenu2_Click.
			if(this.txtRemotoIP.Text=="" || SCALENET.Global.Nserie==null)
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[66,Global.idioma].ToString() );
				return;
			}
			this.cerrar_Click(null,null);
			switch (selected.Index) 
			{
				case 0:
	
					AsigAGENT visual= new AsigAGENT(this.panel1.Location.X,
						this.panel1.Location.Y, panel1.Size.Width,panel1.Size.Height);
					popupHelper.ShowPopup(this, visual);
					break;
				case 1:

					using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
					{
						using (StreamWriter sw = new StreamWriter(aFile ))
						{
							G.frame="000000LVXXXX";
							sw.WriteLine(G.frame);
							sw.Close();
						}
						aFile.Close();
					}

					// The vendor listing is built after every path, as in toolMenu3_Click.
					NETWORK.opcion_leer=5;
					FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
					StreamWriter Sw1 = new StreamWriter(Recibe1);
					Sw1.Close();
					// validar el tipo de comunicacion
					if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
					{
						// Validar si puerto esta ocupado 
						AvanceSerial ocupado=new AvanceSerial();
						if(Global.envio_dato)
						{
							G.Leer_Bascula();

							if(num_serie==Global.Nserie)
							{
								Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								Sw1 = new StreamWriter(Recibe1);
								Sw1.Close();
								AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
								this.AddOwnedForm(Ventana);
								Ventana.ShowDialog();
							}
							else
							{
								MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
							}

						}
					}
					else
					{
						new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
					}
					this.Activate();
					this.Focus();
					this.Cargar_vendedores();
					break;
			}
		}
		private void toolMenu1_Click(object sender, EventArgs e)
		{
			MenuItem selected=(MenuItem) sender;

			// Same guard as toolMenu2_Click.
			if(this.txtRemotoIP.Text=="" || SCALENET.Global.Nserie==null)
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[66,Global.idioma].ToString() );
				return;
			}
			this.cerrar_Click(null,null);
			switch (selected.Index) 
			{
				case 0:

				    Cargar_configuracion(2);
					break;
				case 1:


					using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
					{
						using (StreamWriter sw = new StreamWriter(aFile ))
						{
							// Item 1 writes seven frames in order: LC, Lt, LH, LF numbered 1 to 3,
							// and Ld.
							G.frame="000000LCXXXX";
							sw.WriteLine(G.frame);
							G.frame="000000LtXXXX";
							sw.WriteLine(G.frame);
							G.frame="000000LHXXXX";
							sw.WriteLine(G.frame);
							for(int i=1;i<=3;i++)
							{
								G.frame= i.ToString().PadLeft(6,'0') + "LFXXXX";
								sw.WriteLine(G.frame);
							}
							G.frame="000000LdXXXX";
							sw.WriteLine(G.frame);
							sw.Close();
						}
					}

			
					//.-orden 2 , para indicar que lea archivos:
					NETWORK.opcion_leer=2;
					FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
					StreamWriter Sw1 = new StreamWriter(Recibe1);
					Sw1.Close();
					// validar el tipo de comunicacion
					if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
					{
						// Validar si puerto esta ocupado 
						AvanceSerial ocupado=new AvanceSerial();
						if(Global.envio_dato)
						{
							G.Leer_Bascula();

							if(num_serie==Global.Nserie)
							{
								 Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								 Sw1 = new StreamWriter(Recibe1);
								Sw1.Close();
								AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
								this.AddOwnedForm(Ventana);
								Ventana.ShowDialog();
								this.Activate();
								this.Focus();
								// Cargar_configuracion(3) runs only when the exchange actually
								// ran.
								Cargar_configuracion(3);
							}
							else
							{
								MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
							}

						}
					}
					else
					{
						new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
						this.Activate();
						this.Focus();
						Cargar_configuracion(3);
					}
					break;
			}
		}

		
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

			// For a picked group, txtRemotoIP holds the group's name (from AfterSelect) and
			// Global.Nserie holds the same name, so the guard passes.
			if(this.txtRemotoIP.Text=="" || SCALENET.Global.Nserie==null)
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[66,Global.idioma].ToString() );
				return;
			}
			this.cerrar_Click(null,null);
			// Indexes follow the button order in toolBar1: 0 toolBarButton1, 1 toolBarButton2, 2
			// toolBarButton3, 3 toolBarButton12, 10 toolBarButton10, 11 toolBarButton13. Indexes 4
			// and 9 are separators, and 5 to 8 are the drop-down buttons, which have no case here.
			switch (this.toolBar1.Buttons.IndexOf(e.Button)) 
			{
				case 0 : // obtener corte de caja

				
					using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
					{
						using (StreamWriter sw = new StreamWriter(aFile ))
						{
							G.frame="000000EvXXXX";
							sw.WriteLine(G.frame);
							sw.Close();
						}
						aFile.Close();
					}



					// orden leer = 6, ventas desglose combo
					NETWORK.opcion_leer=6;
					
					if(Convert.ToInt16(GrupoRemoto)!=0 && txtRemotoIP2=="0.0.0.0")
					{
						for(int i=0;i<Lista_Basc.Length;i++)
						{
							if(Convert.ToInt16(GrupoRemoto)==SCALENET.NETWORK.Lista_Basc[i].gpo)
							{
								FileStream Recibe = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								StreamWriter Sw = new StreamWriter(Recibe);
								Sw.Close();
								Recibe.Close();
								if(SCALENET.NETWORK.Lista_Basc[i].tipo==0)
								{
									new Avance(SCALENET.NETWORK.Lista_Basc[i].ip,1,SCALENET.NETWORK.Lista_Basc[i].nserie);
									this.Activate();
									this.Focus();
								}
								this.Mostrar_VentaTotal(SCALENET.NETWORK.Lista_Basc[i].nserie);
							}
						}
					}
					else
					{
						FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
						StreamWriter Sw1 = new StreamWriter(Recibe1);
						Sw1.Close();
						Recibe1.Close();
						// validar el tipo de comunicacion
						if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
						{
							// Validar si puerto esta ocupado 
							AvanceSerial ocupado=new AvanceSerial();
							if(Global.envio_dato)
							{
								G.Leer_Bascula();

								if(num_serie==Global.Nserie)
								{
									 Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								     Sw1 = new StreamWriter(Recibe1);
									Sw1.Close();
									AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
									this.AddOwnedForm(Ventana);
									Ventana.ShowDialog();
								}
								else
								{
									MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
								}
							
							}
						}
						else
						{
							new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
						}
						this.Activate();
						this.Focus();
						// Runs even when the serial check refused the exchange; the emptied file
						// then produces no message.
						this.Mostrar_VentaTotal(Global.Nserie);
					}
					break;



				case 1 : // Corte de caja
					using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
					{
						using (StreamWriter sw = new StreamWriter(aFile ))
						{
							// The cash cut asks for 23 frames: Ev, EP, EV numbered 1 to 20 and EE.
							// The EV numbers come back as Campana in Guardar_Corte_Caja.
							G.frame="000000EvXXXX";
							sw.WriteLine(G.frame);
							G.frame="000000EPXXXX";
							sw.WriteLine(G.frame);
							for(int i=1;i<=20;i++)
							{
								G.frame=i.ToString().PadLeft(6,'0') + "EVXXXX";
								sw.WriteLine(G.frame);
							}
							G.frame="000000EEXXXX";
							sw.WriteLine(G.frame);
							sw.Close();
						}
						aFile.Close();
					}

				

					// orden proceso = 2, corte caja con plus
					NETWORK.opcion_proceso=2;
		


					this.acceso2.Visible=false;
					this.resumen.Visible =true;
				
					this.resumen.Size=new System.Drawing.Size(this.panel1.Size.Width-150,this.panel1.Size.Height-150);
					this.resumen.Text =Global.M_Error[190,Global.idioma].ToString(); 
					this.cerrar.Visible=true;
					this.guardar.Visible=false;
					this.ListBasc.View=View.Details;
					this.ListBasc.FullRowSelect=true;
					this.ListBasc.GridLines=false;
					this.ListBasc.LabelEdit=false;
					this.ListBasc.HideSelection=false;
					this.ListBasc.Visible=true;
					ListBasc.Clear();
					if(Global.idioma==0)
					{
						ListBasc.Columns.Add("Bascula",80,HorizontalAlignment.Center);
						ListBasc.Columns.Add("N/Serie",80,HorizontalAlignment.Center);
						ListBasc.Columns.Add("VTA. TOT.",120,HorizontalAlignment.Left);
						ListBasc.Columns.Add("DESCUENTO",120,HorizontalAlignment.Center);
						ListBasc.Columns.Add("VTA. NET.",120,HorizontalAlignment.Center);
					}
					else
					{
						ListBasc.Columns.Add("Scale",80,HorizontalAlignment.Center);
						ListBasc.Columns.Add("Serial/N",80,HorizontalAlignment.Center);
						ListBasc.Columns.Add("TOT. SALES",120,HorizontalAlignment.Left);
						ListBasc.Columns.Add("DISCOUNT",120,HorizontalAlignment.Center);
						ListBasc.Columns.Add("NET. SALES",120,HorizontalAlignment.Center);
					}
					// In group mode every scale goes through Avance with mode 2, whatever its
					// tipo, and the UI thread then sleeps three seconds per scale. Each scale's
					// rows are stored with its own idbas, ip, serial and gpo.
					if(Convert.ToInt16(GrupoRemoto)!=0 && txtRemotoIP2=="0.0.0.0")
					{
						for(int i=0;i<Lista_Basc.Length;i++)
						{
							
							if(Convert.ToInt16(GrupoRemoto)==SCALENET.NETWORK.Lista_Basc[i].gpo)
							{
								FileStream Recibe = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								StreamWriter Sw = new StreamWriter(Recibe);
								Sw.Close();
								Recibe.Close();
								new Avance(SCALENET.NETWORK.Lista_Basc[i].ip,2,SCALENET.NETWORK.Lista_Basc[i].nserie);
								System.Threading.Thread.Sleep(3000);
								this.Activate();
								this.Focus();
								this.Guardar_Corte_Caja(Convert.ToInt32(SCALENET.NETWORK.Lista_Basc[i].idbas),SCALENET.NETWORK.Lista_Basc[i].ip, SCALENET.NETWORK.Lista_Basc[i].nserie,SCALENET.NETWORK.Lista_Basc[i].gpo);

							}
						}
					}
					else
					{
						FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
						StreamWriter Sw1 = new StreamWriter(Recibe1);
						Sw1.Close();
						Recibe1.Close();
						// validar el tipo de comunicacion
						if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
						{
							// Validar si puerto esta ocupado 
							AvanceSerial ocupado=new AvanceSerial();
							if(Global.envio_dato)
							{
								G.Leer_Bascula();

								if(num_serie==Global.Nserie)
								{
									 Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
									 Sw1 = new StreamWriter(Recibe1);
									Sw1.Close();
									AvanceSerialCorte Ventana1 = new AvanceSerialCorte(Global.P_COMM,2,1000,SCALENET.Global.Nserie);
									this.AddOwnedForm(Ventana1);
									Ventana1.ShowDialog();
								}
								else
								{
									MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
								}

							}

						}
						else
						{
							new Avance(txtRemotoIP2,2,SCALENET.Global.Nserie);
						}
						this.Activate();
						this.Focus();
						// A scale picked on its own is stored with group 0, even when it belongs
						// to a group, so its EV records are matched against Vendedores.
						this.Guardar_Corte_Caja(n_bascula,txtRemotoIP2,SCALENET.Global.Nserie,0);
					}
					break;
				case 2: // Lista de ingredientes

					Rango Rang1 = new Rango(Global.M_Error[193,Global.idioma].ToString(),Global.M_Error[194,Global.idioma].ToString());
					this.AddOwnedForm(Rang1);
					Rang1.Text=Global.M_Error[191,Global.idioma].ToString();
					Rang1.ShowDialog();
					// No try block surrounds this case, so non-numeric range values throw out of
					// the handler.
					int codigo1= Convert.ToInt32(Rango.codigo1.ToString());
					int codigo2= Convert.ToInt32(Rango.codigo2.ToString());
					if(codigo1!=0 && codigo2!=0)
					{
						using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
						{
							using (StreamWriter sw = new StreamWriter(aFile ))
							{
								// One frame per code. Example 5 to 8 writes four frames.
								for(int i=codigo1;i<=codigo2;i++)
								{
									this.G.frame=(i.ToString().PadLeft(6,'0')) + "LIXXXX";
									
									sw.WriteLine(G.frame);
								}
								sw.Close();
							}
							aFile.Close();
						}
						NETWORK.opcion_leer=1;
						FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
						StreamWriter Sw1 = new StreamWriter(Recibe1);
						Sw1.Close();
						Recibe1.Close();
						// validar el tipo de comunicacion
						if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
						{
							// Validar si puerto esta ocupado 
							AvanceSerial ocupado=new AvanceSerial();
							if(Global.envio_dato)
							{
								G.Leer_Bascula();

								if(num_serie==Global.Nserie)
								{
									Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
									Sw1 = new StreamWriter(Recibe1);
									Sw1.Close();
									AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
									this.AddOwnedForm(Ventana);
									Ventana.ShowDialog();
								}
								else
								{
									MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
								}
		
							}
						}
						else
						{
							new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
						}


						this.Activate();
						this.Focus();
						this.Cargar_ingredientes();
					}
					break; 
				case 3: // acceso directo de PLUs,vendedores

					using (FileStream aFile = new FileStream(Global.appPath + "\\ejecuta.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite ))
					{
						using (StreamWriter sw = new StreamWriter(aFile ))
						{
							// opcion_leer is not changed here, and after the exchange acceso2
							// replaces ListBasc. guardar_Click therefore takes only its
							// Actualizar_acceso branch.
							G.frame="000000LAXXXX";
							sw.WriteLine(G.frame);
							sw.Close();
						}
						aFile.Close();
					}

					FileStream Recibe2 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
					StreamWriter Sw2 = new StreamWriter(Recibe2);
					Sw2.Close();
					Recibe2.Close();
					// validar el tipo de comunicacion
					if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
					{
						// Validar si puerto esta ocupado 
						AvanceSerial ocupado=new AvanceSerial();
						if(Global.envio_dato)
						{
							G.Leer_Bascula();

							if(num_serie==Global.Nserie)
							{
								 Recibe2 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								 Sw2 = new StreamWriter(Recibe2);
								Sw2.Close();
								AvanceSerial Ventana = new AvanceSerial(Global.P_COMM,1,2000,SCALENET.Global.Nserie);
								this.AddOwnedForm(Ventana);
								Ventana.ShowDialog();
							}
							else
							{
								MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
							}
		
						}
					}
					else
					{
						new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
					}



					this.Activate();
					this.Focus();
					this.resumen.Visible =true;
					this.resumen.Size=new System.Drawing.Size(510,310);
					this.resumen.Text =Global.M_Error[195,Global.idioma].ToString();
					this.cerrar.Visible=true;
					this.guardar.Text=Global.M_Error[196,Global.idioma].ToString();
					this.guardar.Visible=true;
					this.txtStatus.Text="";
					this.ListBasc.Visible=false;
					this.acceso2.Visible=true;
					// The Load handler is called directly so the grid is refilled from the new
					// reply each time the case runs.
					this.acceso2_Load(this.acceso2,new System.EventArgs());
					this.acceso2.Show();

					break;
				case 10: // enviar fecha y hora
					// In group mode the date frame is written once and every scale in the group
					// goes through Avance, whatever its tipo; message 78 is repeated for each
					// scale while envio_dato is true.
					if(Convert.ToInt16(GrupoRemoto)!=0 && txtRemotoIP2=="0.0.0.0")
					{
						this.enviar_fecha_hora();
						for(int i=0;i<Lista_Basc.Length;i++)
						{
							
							if(Convert.ToInt16(GrupoRemoto)==SCALENET.NETWORK.Lista_Basc[i].gpo)
							{
								FileStream Recibe = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
								StreamWriter Sw = new StreamWriter(Recibe);
								Sw.Close();
								Recibe.Close();
								new Avance(SCALENET.NETWORK.Lista_Basc[i].ip,1,SCALENET.NETWORK.Lista_Basc[i].nserie);
								this.Activate();
								this.Focus();
								if(SCALENET.Global.envio_dato)
								{
									System.Windows.Forms.MessageBox.Show(Global.M_Error[78,Global.idioma].ToString()+SCALENET.NETWORK.Lista_Basc[i].nserie);
								}
							}
						}
					}
					else
					{
						// validar el tipo de comunicacion
						if(Global.P_COMM!="" && Global.P_COMM!=null && Global.P_COMM!="0")
						{
							FileStream Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
							StreamWriter Sw1 = new StreamWriter(Recibe1);
							Sw1.Close();
							// Validar si puerto esta ocupado 
							AvanceSerial ocupado=new AvanceSerial();
							if(Global.envio_dato)
							{
								G.Leer_Bascula();

								if(num_serie==Global.Nserie)
								{
									// For a non-zero tipo scale the date frame is written only
									// after the serial check passes.
									this.enviar_fecha_hora();
									 Recibe1 = new FileStream(Global.appPath + "\\recibe.txt",FileMode.Create,FileAccess.Write, FileShare.ReadWrite );
									 Sw1 = new StreamWriter(Recibe1);
									Sw1.Close();
									AvanceSerial Ventana1 = new AvanceSerial(Global.P_COMM,1,1000,SCALENET.Global.Nserie);
									this.AddOwnedForm(Ventana1);
									Ventana1.ShowDialog();
								}
								else
								{
									MessageBox.Show(SCALENET.Global.M_Error[102,Global.idioma].ToString());
								}
							}
						}
						else
						{
							this.enviar_fecha_hora();
							new Avance(txtRemotoIP2,1,SCALENET.Global.Nserie);
						}
						this.Activate();
						this.Focus();
						if(SCALENET.Global.envio_dato)
						{
						System.Windows.Forms.MessageBox.Show(Global.M_Error[78,Global.idioma].ToString());
						}
					}
					break;
				case 11: // exit
					// Clears the panel, then closes and disposes the form.
					this.cerrar_Click(null,null);
					this.Close();
					this.Dispose();
					break;
			}
		}

		private void tvwConnects_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			int i=0,j=0;
			TreeView tree1 = (TreeView) sender;
			tree1.Focus();
			// Same lookups as tvwConnects_DoubleClick, but the toolbar state of a scale depends on
			// its group. A scale with gpo 0 enables everything; a grouped scale gets the same
			// restricted set as a group.
			i=this.buscar_nodo(tree1.SelectedNode.Text);
			j=this.buscar_nodo_grupo(tree1.SelectedNode.Text);
			if(i!=-1)
			{
				// Only a tipo-0 scale updates GrupoRemoto. A scale of another tipo leaves the
				// previous group number in place, but its ip in txtRemotoIP2 keeps the toolbar off
				// the group paths.
				if(Lista_Basc[i].tipo==0)
				{
					this.txtRemotoIP.Text=Lista_Basc[i].ip;
					txtRemotoIP2=Lista_Basc[i].ip;
					n_bascula=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Nserie=Lista_Basc[i].nserie;
					this.num_serie=Lista_Basc[i].nserie;
					Global.nidbas=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Bascula=tree1.SelectedNode.Text;
					tree1.SelectedNode.SelectedImageIndex=0;
					GrupoRemoto=Lista_Basc[i].gpo.ToString();
					Global.P_COMM="";
				}
				else
				{
					this.txtRemotoIP.Text=Lista_Basc[i].ip;
					txtRemotoIP2=Lista_Basc[i].ip;
					n_bascula=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Nserie=Lista_Basc[i].nserie;
					this.num_serie=Lista_Basc[i].nserie;
					Global.nidbas=Convert.ToInt16(Lista_Basc[i].idbas);
					Global.Bascula=tree1.SelectedNode.Text;
					tree1.SelectedNode.SelectedImageIndex=0;
					Global.P_COMM=Lista_Basc[i].tipo.ToString();
					Global.Buad=Lista_Basc[i].baud.ToString();
				}
				if(Lista_Basc[i].gpo==0)
				{
					for(int q=0;q<this.toolBar1.Buttons.Count;q++)
					{
						this.toolBar1.Buttons[q].Enabled=true;
						switch(q)
						{
							case 4:
								this.toolBarButton5.DropDownMenu.MenuItems[1].Enabled=true;
								break;
							case 5:
								this.toolBarButton6.DropDownMenu.MenuItems[1].Enabled=true;
								break;
							case 6:
								this.toolBarButton7.DropDownMenu.MenuItems[1].Enabled=true;
								break;
							case 7:
								this.toolBarButton8.DropDownMenu.MenuItems[1].Enabled=true;
								break;	
						}
					}
				}
				else
				{
					for(int q=0;q<this.toolBar1.Buttons.Count;q++)
					{
						if( q >=0 && q<=1)
							this.toolBar1.Buttons[q].Enabled=true;
						if( q >=2 && q<=3)
							this.toolBar1.Buttons[q].Enabled=false;
						if( q >= 4)
						{this.toolBar1.Buttons[q].Enabled=true;
							switch(q)
							{
								case 4:
									this.toolBarButton5.DropDownMenu.MenuItems[1].Enabled=false;
									break;
								case 5:
									this.toolBarButton6.DropDownMenu.MenuItems[1].Enabled=false;
									break;
								case 6:
									this.toolBarButton7.DropDownMenu.MenuItems[1].Enabled=false;
									break;
								case 7:
									this.toolBarButton8.DropDownMenu.MenuItems[1].Enabled=false;
									break;	
							}
						}
					}
				}
			}
			if(j!=-1)
			{
				this.txtRemotoIP.Text=Lista_grupo[j].nombre;
				GrupoRemoto=Lista_grupo[j].ngpo;
				txtRemotoIP2="0.0.0.0";
				Global.Nserie=Lista_grupo[j].nombre;
				Global.nidbas=Convert.ToInt16(Lista_grupo[j].ngpo);
				Global.Bascula=tree1.SelectedNode.Text;
				tree1.SelectedNode.SelectedImageIndex=2;
				for(int q=0;q<this.toolBar1.Buttons.Count;q++)
				{
					if( q >=0 && q<=1)
						this.toolBar1.Buttons[q].Enabled=true;
					if( q >=2 && q<=3)
						this.toolBar1.Buttons[q].Enabled=false;
					if( q >= 4)
					{this.toolBar1.Buttons[q].Enabled=true;
						switch(q)
						{
							case 4:
								this.toolBarButton5.DropDownMenu.MenuItems[1].Enabled=false;
								break;
							case 5:
								this.toolBarButton6.DropDownMenu.MenuItems[1].Enabled=false;
								break;
							case 6:
								this.toolBarButton7.DropDownMenu.MenuItems[1].Enabled=false;
								break;
							case 7:
								this.toolBarButton8.DropDownMenu.MenuItems[1].Enabled=false;
								break;	
						}
					}
				}

			}
		}

		private void guardar_Click(object sender, System.EventArgs e)
		{
			System.IO.FileStream myStream=null;
			Cursor.Current = Cursors.WaitCursor;
			// The list is exported only while it is visible, one line per item with every column's
			// text followed by a tab. Example: a row "5","x","1.20" becomes "5\tx\t1.20\t".
			if(this.ListBasc.Visible==true)
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.InitialDirectory =Global.syspath+ "\\data";
				saveFileDialog1.DefaultExt = "*.plu,*.TXT";
				saveFileDialog1.Filter = "Data files(*.PLU)|*.plu;*.txt|Text files(*.TXT)|*.txt|All files(*.*)|*.*" ;
				saveFileDialog1.FilterIndex = 2 ;
				saveFileDialog1.RestoreDirectory = true ;
				if(saveFileDialog1.ShowDialog() == DialogResult.OK )
				{
					if(saveFileDialog1.CreatePrompt==true)
					{
						string fileExists = saveFileDialog1.FileName;
						myStream = new FileStream(fileExists, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
					}
					// With the dialog's defaults, CreatePrompt is false and OverwritePrompt is
					// true, so the file is opened with FileMode.Create and any existing file is
					// replaced.
					if(saveFileDialog1.OverwritePrompt==true)
					{
						string fileExists1 = saveFileDialog1.FileName;
						myStream = new FileStream(fileExists1, System.IO.FileMode.Create, System.IO.FileAccess.Write);
					}
					Cursor.Current = Cursors.WaitCursor;
					StreamWriter lsqst = new StreamWriter(myStream);

					string line="";
					for(int i=0;i<this.ListBasc.Items.Count;i++)
					{
						line="";
						for(int j=0;j<this.ListBasc.Columns.Count;j++)
						{
							line=line + this.ListBasc.Items[i].SubItems[j].Text+'\t';
						}
						lsqst.WriteLine(line);
					}
					lsqst.Close();
				}
			}

			// While the direct-access grid is shown, the button writes the grid to the database
			// instead.
			if(this.acceso2.Visible==true)
			{
				this.Actualizar_acceso();
			}
			Cursor.Current = Cursors.Default;

		}

		private void cerrar_Click(object sender, System.EventArgs e)
		{
			// Every action calls this first, with null arguments, so each one starts from a
			// hidden, empty resumen panel.
			this.resumen.Visible=false;
			this.resumen.Text="";
			this.cerrar.Visible=false;
			this.guardar.Visible=false;
			if(this.ListBasc.Visible==true)
			{
				this.ListBasc.Clear();
				this.ListBasc.Visible=false;
			}
			if(this.acceso2.Visible==true)
			{
				this.acceso2.Visible=false;
				// Detaching a handler that was never attached leaves the event unchanged.
				this.acceso2.Load-=new System.EventHandler(this.acceso2_Load);
			}
			this.txtStatus.Text="";
		}

		private void Guardar_Acceso()
		{
			try
			{
				// Reads the last "LA" reply into acceso2: 72 pairs of kind and number. Kind 0 with
				// a non-zero number gives "P" plus the number, kind 1 gives "V" plus the number,
				// anything else a blank cell. Example pair "1\t12\t" shows "V12".
				FileStream aFile = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				StreamReader sr = new StreamReader(aFile);
				int W_PosA =0;
				char W_separa='\t';
				string strLine;
				while((strLine = sr.ReadLine()) != null)
				{
					// Saltar la cedenta de 12 digitos
					if(strLine.Length>12)
					{
						string F_code=strLine.Substring(0,12);
						strLine=strLine.Substring(12);

						switch(F_code.Substring(6,2))
						{
							case "LA": // tabla de acceso directo							
						
								// Each of the 72 pairs must be tab-ended, and a tab at position 0
								// gives an empty field, which fails the Int16 parse. Any failure
								// stops the fill and is shown in a message box, leaving the
								// remaining cells as they were.
								for(int j=0;j<72;j++)
								{

									if(strLine.IndexOf(W_separa)<=0)
									{
										W_PosA = strLine.IndexOf(W_separa);
										if(W_PosA==0)
											W_PosA=strLine.IndexOf(W_separa);
										else
											W_PosA=strLine.Length;
									}
									else 
										W_PosA=strLine.IndexOf(W_separa, 0);

									string value0=strLine.Substring(0, W_PosA);
									strLine=strLine.Substring(W_PosA+1);

									if(strLine.IndexOf(W_separa)<=0)
									{
										W_PosA = strLine.IndexOf(W_separa);
										if(W_PosA==0)
											W_PosA=strLine.IndexOf(W_separa);
										else
											W_PosA=strLine.Length;
									}
									else 
										W_PosA=strLine.IndexOf(W_separa, 0);

									string value1=strLine.Substring(0,W_PosA);
									strLine=strLine.Substring(W_PosA+1);

									if(Convert.ToInt16(value0)==0 && Convert.ToInt32(value1)!=0)
									{
										this.acceso2.acceso[j].Text="P"+ Convert.ToInt32(value1).ToString();
									}
									else if(Convert.ToInt16(value0)==1 && Convert.ToInt32(value1)!=0)
									{
										this.acceso2.acceso[j].Text="V"+ Convert.ToInt32(value1).ToString();
									}
									else
									{
										this.acceso2.acceso[j].Text="";
									}



								}
								break;
						}
					}
				}
				sr.Close();
			
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void acceso2_Load(object sender, EventArgs e)
		{
			// Every cell is blanked first, so cells that the reply does not set stay empty.
			for(int i=0;i<this.acceso2.acceso.Length;i++)
			{
				this.acceso2.acceso[i].Text="";
			}
			this.Guardar_Acceso();
		}
		

		private void Actualizar_acceso()
		{
			try
			{
				//Borrar datos de PLU y vendedor de la bascula selecionada
				string consulta;
				// The update resets every Vendedores and PLUs row for this ip, then writes back
				// each non-empty cell. Rows are chosen by ip (txtRemotoIP2), not by idbas.
				consulta="UPDATE Vendedores SET accesodirecto = '0,00'," +
					"idacceso = 0 WHERE ( ip = '" +  Escapar(txtRemotoIP2) +"')";
				this.Conec.ActualizaReader(Conec.CadenaConexion,consulta,"");
				consulta="UPDATE PLUs SET accesodirecto = '0,00'," +
					"idacceso = 0 WHERE ( ip = '" +  Escapar(txtRemotoIP2) +"')";
				this.Conec.ActualizaReader(Conec.CadenaConexion,consulta,"");

				int id_acc = 0;
				for(int i=0;i<72;i++)
				{
					// Cell i lies in row i/12+1 and column i%12+1, and id_acc works out to i+1.
					// Example i=13: fil "2", col "2", sID "2,02", id_acc 14. PadLeft(1,'0') never
					// adds a character.
					string fil=Convert.ToString((i/12)+1);
					string col=Convert.ToString(i-((i/12)*12)+1);
					
					int id=(Convert.ToInt16(fil.PadLeft(1,'0'))-1)*12;
					string sID = fil.PadLeft(1,'0') + "," + col.PadLeft(2,'0');

					id_acc = id + Convert.ToInt16(col);

					// validar si es plu o vendedor
					if(this.acceso2.acceso[i].Text != "")
					{
						// A cell starting with "V" updates the Vendedores row whose indice follows
						// the letter; any other text is treated as a PLU index. Example "P40"
						// updates the PLUs row with indice 40.
						if(this.acceso2.acceso[i].Text.Substring(0,1)=="V")
						{
							consulta="UPDATE Vendedores SET accesodirecto = '" + sID.ToString() + "'," +
								"idacceso = " + id_acc.ToString() + " WHERE ( ip = '" +  Escapar(txtRemotoIP2) +"')" +
								" AND (indice = " + Convert.ToInt16(this.acceso2.acceso[i].Text.Substring(1)) + ")";
						}
						else
						{
							consulta="UPDATE PLUs SET accesodirecto = '" + sID.ToString() + "'," +
								"idacceso = " + id_acc.ToString() + " WHERE ( ip = '" +  Escapar(txtRemotoIP2) +"')" +
								" AND (indice = " + Convert.ToInt32(this.acceso2.acceso[i].Text.Substring(1)) + ")";
						}
						this.Conec.ActualizaReader(Conec.CadenaConexion,consulta,"");
					}
				}

			}
			catch(Exception  ev)
			{
				// Failures are shown. Updates that already ran stay applied.
				MessageBox.Show(ev.Message);
			}
		}

	}
}
