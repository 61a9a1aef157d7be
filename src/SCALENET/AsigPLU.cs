using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace SCALENET
{
	/// <summary>
	/// Keeps the dataset, the parallel arrays and the view state for one session. The constructor
	/// must finish loading before any toolbar action runs, since every action reads Conec.dbDataSet
	/// and Global.user_plus.
	/// </summary>
	public class AsigPLU : System.Windows.Forms.Form
	{
		/// <summary>
		/// Orders list rows by the text of one column with String.Compare, so numeric columns sort
		/// as text: "10" comes before "9".
		/// </summary>
		private class ListViewItemComparer : System.Collections.IComparer 
		{
			/// <summary>
			/// Subitem position to compare; 0 is the row's main text.
			/// </summary>
			private int col;
			public ListViewItemComparer() 
			{
				col = 0;
			}
			public ListViewItemComparer(int column) 
			{
				col = column;
			}

			/// <summary>
			/// Both arguments must be ListViewItems with a subitem at col; a shorter row makes the
			/// SubItems indexer throw.
			/// </summary>
			public int Compare(object x, object y)
			{
				return String.Compare(((ListViewItem)x).SubItems[col].Text, 
					((ListViewItem)y).SubItems[col].Text);
			}
		}

		private System.Data.OleDb.OleDbConnection dbConnection;
		/// <summary>
		/// Public list of the PLUs on screen; its row order must stay equal to the Global.user_plus
		/// slot order.
		/// </summary>
		public System.Windows.Forms.ListView lsVplu;
		/// <summary>
		/// Position tracker over the loaded PLU table; Find_PLUs moves it to the row it finds.
		/// </summary>
		private System.Windows.Forms.CurrencyManager cmRegister;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label nserie;
		private System.Windows.Forms.Label txtIPRemoto;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label n_scale;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Article list used as the copy source. Llenar_Articulo fills it once with seven values
		/// per row, the seventh being the ingredient number, which has no header.
		/// </summary>
		private System.Windows.Forms.ListView lsVart;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Its frame string collects the text of each file line before the line is written.
		/// </summary>
		private Global G = new Global();
		/// <summary>
		/// Holds the connection, the dataset with the PLU and Articulos tables, and scratch SQL
		/// properties (CadenaSelect, Condicion) that each database step overwrites.
		/// </summary>
		private ADOutil Conec = new ADOutil();
		/// <summary>
		/// Progress window; a new instance is created before each long task and closed after it.
		/// </summary>
		private proceso pro = new proceso(0);
		/// <summary>
		/// Slot n holds n while PLU index n is taken and 0 while it is free; 10001 slots cover
		/// indices 0 to 10000.
		/// </summary>
		private int[] indice= new int[10001];
		/// <summary>
		/// Number of filled Global.user_plus slots; New_PLUs writes into slot nreg and then
		/// advances it.
		/// </summary>
		private int nreg=0;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter1;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		/// <summary>
		/// Drop-down of toolBarButton1 (toolbar position 0). Its items are handled by position in
		/// toolBar1_ButtonMenuClick: send all, send selected, save direct access.
		/// </summary>
		private ContextMenu MenuScale = new ContextMenu();
		/// <summary>
		/// Drop-down of toolBarButton3 (toolbar position 2). Its two items reach
		/// toolBar1_ButtonMenu2Click, which deletes all or only the selected PLUs.
		/// </summary>
		private ContextMenu MenuScale2 = new ContextMenu();
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label txtStatus;
		/// <summary>
		/// Scale id used in the PLU query and written into the idbas column of new PLU rows.
		/// </summary>
		private int nbas=0;
		/// <summary>
		/// Slot n holds n when a loaded or added PLU uses ingredient n; Llenar_Ingredientes looks
		/// up each nonzero slot.
		/// </summary>
		private int[] ingred=new int[501];
		//Buscando el primer espacio vacio para asignar el numero de indice
		private int buscar_indice()
		{	int _indice=0,t;
			// Scans from slot 0 and returns the first free position; if every slot is taken, the
			// result stays 0.
			t=indice.Length;			
			for (int i = 0; i < t; i++) 
			{
				if (indice[i]==0) 
				{
					_indice=i;
					t=i;
					break;	
				}
			}
			return _indice;
		}
		/// <summary>
		/// Static copy of the scale id read in the constructor, visible to other classes without an
		/// instance.
		/// </summary>
		public static int nbas2=0;
		/// <summary>
		/// Panel of direct-access buttons; its acceso array is indexed by idacceso minus 1.
		/// </summary>
		private Acceso acceso1;
		private ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private ToolBarButton toolBarButton4;
		private ToolBarButton toolBarButton5;
		private ToolBarButton toolBarButton6;
		private ImageList imageList1;
		private System.ComponentModel.IContainer components;

		//Duplica las comillas simples de un valor que se inserta en una cadena SQL
		private static string Comillas(string valor)
		{
			// Example: it's becomes it''s, so the value stays a single SQL string literal; null is
			// returned unchanged.
			return valor == null ? null : valor.Replace("'", "''");
		}
	
		/// <summary>
		/// x, y, ancho and alto place the form inside its host with a small offset and a trimmed
		/// size. Loading runs in this order: the scale's Basculas row gives nbas, the PLU or
		/// Grupo_PLUs table is loaded ordered by indice, Articulos is added and related, then the
		/// list, user_plus and the ingredient descriptions are filled.
		/// </summary>
		public AsigPLU(int x, int y, int ancho, int alto)
		{
			InitializeComponent();
			// Delete, Enter, Insert and F5 are handled in lsVplu_KeyDown; a header click sorts
			// through lsVplu_ColumnClick.
			lsVplu.DoubleClick += new EventHandler(this.lsVplu_DoubleClick);
			lsVplu.KeyDown += new KeyEventHandler(this.lsVplu_KeyDown);
			lsVplu.ColumnClick +=new ColumnClickEventHandler(this.lsVplu_ColumnClick);
			MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[269,Global.idioma].ToString(), new EventHandler(this.toolBar1_ButtonMenuClick)));
			MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[270,Global.idioma].ToString(), new EventHandler(this.toolBar1_ButtonMenuClick)));
			MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[129,Global.idioma].ToString(), new EventHandler(this.toolBar1_ButtonMenuClick)));
			// Both menus route by item position, so reordering these Add calls changes which
			// action each item runs.
			this.toolBarButton1.DropDownMenu = MenuScale;
			MenuScale2.MenuItems.Add(new MenuItem(Global.M_Error[269,Global.idioma].ToString(), new EventHandler(this.toolBar1_ButtonMenu2Click)));
			MenuScale2.MenuItems.Add(new MenuItem(Global.M_Error[270,Global.idioma].ToString(), new EventHandler(this.toolBar1_ButtonMenu2Click)));
			this.toolBarButton3.DropDownMenu = MenuScale2;
			this.Location = new System.Drawing.Point(x+10, y+50);
			this.Size = new System.Drawing.Size(ancho-3,alto-5);
			this.TransparencyKey = Color.Empty;
			this.FormBorderStyle = FormBorderStyle.None;
			// This label also supplies the ip value that New_PLUs writes into the local row, the
			// same value its INSERT uses.
			this.txtIPRemoto.Text = NETWORK.txtRemotoIP2.ToString();
			this.nserie.Text = Global.Nserie;
			// n_scale starts with Global.nidbas and is the scale id used in the Basculas query
			// below.
			this.n_scale.Text = Global.nidbas.ToString();
			this.ControlBox = false;			
			//asignando las columnas de las PLUS
			lsVplu.View = System.Windows.Forms.View.Details;
			lsVplu.FullRowSelect = true;
			lsVplu.GridLines = false;
			lsVplu.LabelEdit = false;
			lsVplu.HideSelection = false;
			// Clear removes the columns as well as the items, so the columns are rebuilt here in
			// the current language.
			lsVplu.Clear();
			lsVplu.Columns.Add("No",50,HorizontalAlignment.Left);
			lsVplu.Columns.Add("#PLU" , 50,HorizontalAlignment.Left);			
			if (Global.idioma==0) 
			{
				lsVplu.Columns.Add("Descripcion",120,HorizontalAlignment.Left);
				lsVplu.Columns.Add("Precio",60,HorizontalAlignment.Left);
				lsVplu.Columns.Add("Actualizacion",80,HorizontalAlignment.Left);
			}
			else
			{
				lsVplu.Columns.Add("Description",120,HorizontalAlignment.Left);
				lsVplu.Columns.Add("Price",60,HorizontalAlignment.Left);
				lsVplu.Columns.Add("Update",80,HorizontalAlignment.Left);
			}
			//asignando las columnas de los articulos
			lsVart.View = System.Windows.Forms.View.Details;
			lsVart.FullRowSelect = true;
			lsVart.GridLines = false;
			lsVart.LabelEdit = false;
			lsVart.AllowColumnReorder = true;
			lsVart.Clear();
			if (Global.idioma==0) 
			{
				lsVart.Columns.Add("CODIGO",60,HorizontalAlignment.Left);
				lsVart.Columns.Add("#PLUs",50,HorizontalAlignment.Left);
				lsVart.Columns.Add("Descripcion",120,HorizontalAlignment.Left);
				lsVart.Columns.Add("Precio",50,HorizontalAlignment.Left);
				lsVart.Columns.Add("Caducidad",60,HorizontalAlignment.Left);
				lsVart.Columns.Add("Actualizacion",80,HorizontalAlignment.Left);
			}
			else
			{
				lsVart.Columns.Add("CODE",60,HorizontalAlignment.Left);
				lsVart.Columns.Add("#PLUs",50,HorizontalAlignment.Left);
				lsVart.Columns.Add("Description",120,HorizontalAlignment.Left);
				lsVart.Columns.Add("Price",50,HorizontalAlignment.Left);
				lsVart.Columns.Add("Expire",60,HorizontalAlignment.Left);
				lsVart.Columns.Add("Update",80,HorizontalAlignment.Left);
			}
			Cursor.Current = Cursors.WaitCursor;
			// The n_scale text goes straight into the SQL. If no Basculas row matches, nbas stays
			// 0 and the PLU query below selects idbas = 0.
			string Consulta="SELECT ip,idbas FROM Basculas WHERE (idbas = "+this.n_scale.Text+")";
			OleDbDataReader DataR;
			DataR= Conec.Obtiene_Dato(Consulta,Global.Conexion);

			if (DataR.Read()) 
			{
				// nbas, the static nbas2 and the label all take the stored idbas value.
				this.nbas = DataR.GetInt16(1);
				nbas2 = DataR.GetInt16(1);
				this.n_scale.Text = DataR.GetInt16(1).ToString();
			}
			DataR.Close();
			try
			{
				//Se llena la estructura ListView con las PLUS del la balanza seleccionada
				if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0") 
				{
					// Group mode reads the group's PLUs from Grupo_PLUs by idgpo instead of from
					// PLUs by idbas.
					Conec.NombreTabla = "Grupo_PLUs";
					Conec.CadenaSelect = "SELECT * FROM "+Conec.NombreTabla+" WHERE(idgpo = "+System.Convert.ToInt16(NETWORK.GrupoRemoto)+") ORDER BY indice";            
					Conec.Conectar(Conec.ArchivoDatos , Conec.CadenaSelect , Conec.NombreTabla);
					// In group mode nbas is taken from the label, which holds either the Basculas
					// idbas or Global.nidbas.
					nbas = System.Convert.ToInt16(n_scale.Text);
				}
				else
				{
					Conec.NombreTabla = "PLUs";
					Conec.CadenaSelect = "SELECT * FROM "+Conec.NombreTabla+" WHERE(idbas = "+Convert.ToInt32(nbas)+") ORDER BY indice";            
					Conec.Conectar(Conec.ArchivoDatos , Conec.CadenaSelect , Conec.NombreTabla);	
				}
				// Every article is loaded, not only the assigned ones, so Llenar_PLU and New_PLUs
				// can read name, price and other fields through the relation.
				OleDbDataAdapter adaptadorArticulos = new OleDbDataAdapter("SELECT codigo,numplu,fcad,impuesto,depto,nombre,precio,grupo,tipoplu,user1,user2,user3,actualizado,ingredientes FROM Articulos",Conec.dbConnection);
				try
				{
					adaptadorArticulos.Fill(Conec.dbDataSet,"Articulos");
					// The relation links the PLU table's codigo to Articulos.codigo without
					// constraints, so PLUs whose article is missing still load. A failure here is
					// only written to the console.
					Conec.dbDataSet.Relations.Add("Art_PLUs",Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["codigo"],Conec.dbDataSet.Tables["Articulos"].Columns["codigo"], false);
				}
				catch(Exception ex)
				{
					System.Console.WriteLine(ex.ToString());
				} 
				// BindingContext returns the form's CurrencyManager for the PLU table; Find_PLUs
				// later moves its Position.
				this.cmRegister = (System.Windows.Forms.CurrencyManager)this.BindingContext[Conec.dbDataSet,Conec.NombreTabla];
				this.cmRegister.Position = 0;
				if (this.cmRegister.Count>0) 
				{				
					this.nreg=0;
					// The progress total is the PLU row count plus all 501 ingredient slots. It is
					// an upper bound, because only used ingredients advance the bar.
					pro = new proceso(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count + ingred.Length);
					pro.Show();	
					// Llenar_PLU must run first: it fills ingred, which Llenar_Ingredientes reads.
					Llenar_PLU();
					Llenar_Ingredientes();
					pro.Close();
				}
				
				Cursor.Current=Cursors.Default;
			}
			catch (Exception Exc) 
			{
				// Any load failure shows its message, and the form opens with whatever had been
				// filled.
				MessageBox.Show(Exc.Message);
			}
		}		
		//Libera los recursos que estan siendo utilizados
		protected override void Dispose( bool disposing )
		{if( disposing ){if(components != null){ components.Dispose();	}}	base.Dispose( disposing );}
		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Designer code: control properties come from the form's resource file, the toolbar gets
		/// six buttons (positions 0 and 2 are drop-downs), and ButtonClick is wired to
		/// toolBar1_ButtonClick.
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AsigPLU));
			this.lsVart = new System.Windows.Forms.ListView();
			this.lsVplu = new System.Windows.Forms.ListView();
			this.dbConnection = new System.Data.OleDb.OleDbConnection();
			this.label1 = new System.Windows.Forms.Label();
			this.nserie = new System.Windows.Forms.Label();
			this.txtIPRemoto = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.n_scale = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.txtStatus = new System.Windows.Forms.Label();
			this.acceso1 = new SCALENET.Acceso();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.SuspendLayout();
			// 
			// lsVart
			// 
			this.lsVart.AccessibleDescription = resources.GetString("lsVart.AccessibleDescription");
			this.lsVart.AccessibleName = resources.GetString("lsVart.AccessibleName");
			this.lsVart.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lsVart.Alignment")));
			this.lsVart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsVart.Anchor")));
			this.lsVart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsVart.BackgroundImage")));
			this.lsVart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsVart.Dock")));
			this.lsVart.Enabled = ((bool)(resources.GetObject("lsVart.Enabled")));
			this.lsVart.Font = ((System.Drawing.Font)(resources.GetObject("lsVart.Font")));
			this.lsVart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsVart.ImeMode")));
			this.lsVart.LabelWrap = ((bool)(resources.GetObject("lsVart.LabelWrap")));
			this.lsVart.Location = ((System.Drawing.Point)(resources.GetObject("lsVart.Location")));
			this.lsVart.Name = "lsVart";
			this.lsVart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsVart.RightToLeft")));
			this.lsVart.Size = ((System.Drawing.Size)(resources.GetObject("lsVart.Size")));
			this.lsVart.TabIndex = ((int)(resources.GetObject("lsVart.TabIndex")));
			this.lsVart.Text = resources.GetString("lsVart.Text");
			this.toolTip1.SetToolTip(this.lsVart, resources.GetString("lsVart.ToolTip"));
			this.lsVart.Visible = ((bool)(resources.GetObject("lsVart.Visible")));
			// 
			// lsVplu
			// 
			this.lsVplu.AccessibleDescription = resources.GetString("lsVplu.AccessibleDescription");
			this.lsVplu.AccessibleName = resources.GetString("lsVplu.AccessibleName");
			this.lsVplu.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lsVplu.Alignment")));
			this.lsVplu.AllowColumnReorder = true;
			this.lsVplu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsVplu.Anchor")));
			this.lsVplu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsVplu.BackgroundImage")));
			this.lsVplu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsVplu.Dock")));
			this.lsVplu.Enabled = ((bool)(resources.GetObject("lsVplu.Enabled")));
			this.lsVplu.Font = ((System.Drawing.Font)(resources.GetObject("lsVplu.Font")));
			this.lsVplu.GridLines = true;
			this.lsVplu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsVplu.ImeMode")));
			this.lsVplu.LabelWrap = ((bool)(resources.GetObject("lsVplu.LabelWrap")));
			this.lsVplu.Location = ((System.Drawing.Point)(resources.GetObject("lsVplu.Location")));
			this.lsVplu.Name = "lsVplu";
			this.lsVplu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsVplu.RightToLeft")));
			this.lsVplu.Size = ((System.Drawing.Size)(resources.GetObject("lsVplu.Size")));
			this.lsVplu.TabIndex = ((int)(resources.GetObject("lsVplu.TabIndex")));
			this.lsVplu.Text = resources.GetString("lsVplu.Text");
			this.toolTip1.SetToolTip(this.lsVplu, resources.GetString("lsVplu.ToolTip"));
			this.lsVplu.Visible = ((bool)(resources.GetObject("lsVplu.Visible")));
			// 
			// dbConnection
			// 
			this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-" +
				"pls6\\PLSLIGHT\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\database.mdb;Mode=Share D" +
				"eny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry" +
				" Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=5;Jet OLEDB:Database" +
				" Locking Mode=1;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transac" +
				"tions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System Database=False" +
				";Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Je" +
				"t OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// nserie
			// 
			this.nserie.AccessibleDescription = resources.GetString("nserie.AccessibleDescription");
			this.nserie.AccessibleName = resources.GetString("nserie.AccessibleName");
			this.nserie.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nserie.Anchor")));
			this.nserie.AutoSize = ((bool)(resources.GetObject("nserie.AutoSize")));
			this.nserie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.nserie.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nserie.Dock")));
			this.nserie.Enabled = ((bool)(resources.GetObject("nserie.Enabled")));
			this.nserie.Font = ((System.Drawing.Font)(resources.GetObject("nserie.Font")));
			this.nserie.Image = ((System.Drawing.Image)(resources.GetObject("nserie.Image")));
			this.nserie.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nserie.ImageAlign")));
			this.nserie.ImageIndex = ((int)(resources.GetObject("nserie.ImageIndex")));
			this.nserie.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nserie.ImeMode")));
			this.nserie.Location = ((System.Drawing.Point)(resources.GetObject("nserie.Location")));
			this.nserie.Name = "nserie";
			this.nserie.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nserie.RightToLeft")));
			this.nserie.Size = ((System.Drawing.Size)(resources.GetObject("nserie.Size")));
			this.nserie.TabIndex = ((int)(resources.GetObject("nserie.TabIndex")));
			this.nserie.Text = resources.GetString("nserie.Text");
			this.nserie.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nserie.TextAlign")));
			this.toolTip1.SetToolTip(this.nserie, resources.GetString("nserie.ToolTip"));
			this.nserie.Visible = ((bool)(resources.GetObject("nserie.Visible")));
			// 
			// txtIPRemoto
			// 
			this.txtIPRemoto.AccessibleDescription = resources.GetString("txtIPRemoto.AccessibleDescription");
			this.txtIPRemoto.AccessibleName = resources.GetString("txtIPRemoto.AccessibleName");
			this.txtIPRemoto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtIPRemoto.Anchor")));
			this.txtIPRemoto.AutoSize = ((bool)(resources.GetObject("txtIPRemoto.AutoSize")));
			this.txtIPRemoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtIPRemoto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtIPRemoto.Dock")));
			this.txtIPRemoto.Enabled = ((bool)(resources.GetObject("txtIPRemoto.Enabled")));
			this.txtIPRemoto.Font = ((System.Drawing.Font)(resources.GetObject("txtIPRemoto.Font")));
			this.txtIPRemoto.Image = ((System.Drawing.Image)(resources.GetObject("txtIPRemoto.Image")));
			this.txtIPRemoto.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtIPRemoto.ImageAlign")));
			this.txtIPRemoto.ImageIndex = ((int)(resources.GetObject("txtIPRemoto.ImageIndex")));
			this.txtIPRemoto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtIPRemoto.ImeMode")));
			this.txtIPRemoto.Location = ((System.Drawing.Point)(resources.GetObject("txtIPRemoto.Location")));
			this.txtIPRemoto.Name = "txtIPRemoto";
			this.txtIPRemoto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtIPRemoto.RightToLeft")));
			this.txtIPRemoto.Size = ((System.Drawing.Size)(resources.GetObject("txtIPRemoto.Size")));
			this.txtIPRemoto.TabIndex = ((int)(resources.GetObject("txtIPRemoto.TabIndex")));
			this.txtIPRemoto.Text = resources.GetString("txtIPRemoto.Text");
			this.txtIPRemoto.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtIPRemoto.TextAlign")));
			this.toolTip1.SetToolTip(this.txtIPRemoto, resources.GetString("txtIPRemoto.ToolTip"));
			this.txtIPRemoto.Visible = ((bool)(resources.GetObject("txtIPRemoto.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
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
			// n_scale
			// 
			this.n_scale.AccessibleDescription = resources.GetString("n_scale.AccessibleDescription");
			this.n_scale.AccessibleName = resources.GetString("n_scale.AccessibleName");
			this.n_scale.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("n_scale.Anchor")));
			this.n_scale.AutoSize = ((bool)(resources.GetObject("n_scale.AutoSize")));
			this.n_scale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.n_scale.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("n_scale.Dock")));
			this.n_scale.Enabled = ((bool)(resources.GetObject("n_scale.Enabled")));
			this.n_scale.Font = ((System.Drawing.Font)(resources.GetObject("n_scale.Font")));
			this.n_scale.Image = ((System.Drawing.Image)(resources.GetObject("n_scale.Image")));
			this.n_scale.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("n_scale.ImageAlign")));
			this.n_scale.ImageIndex = ((int)(resources.GetObject("n_scale.ImageIndex")));
			this.n_scale.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("n_scale.ImeMode")));
			this.n_scale.Location = ((System.Drawing.Point)(resources.GetObject("n_scale.Location")));
			this.n_scale.Name = "n_scale";
			this.n_scale.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("n_scale.RightToLeft")));
			this.n_scale.Size = ((System.Drawing.Size)(resources.GetObject("n_scale.Size")));
			this.n_scale.TabIndex = ((int)(resources.GetObject("n_scale.TabIndex")));
			this.n_scale.Text = resources.GetString("n_scale.Text");
			this.n_scale.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("n_scale.TextAlign")));
			this.toolTip1.SetToolTip(this.n_scale, resources.GetString("n_scale.ToolTip"));
			this.n_scale.Visible = ((bool)(resources.GetObject("n_scale.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
			this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
			this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Cursor = System.Windows.Forms.Cursors.Default;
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
			// txtStatus
			// 
			this.txtStatus.AccessibleDescription = resources.GetString("txtStatus.AccessibleDescription");
			this.txtStatus.AccessibleName = resources.GetString("txtStatus.AccessibleName");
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
			// acceso1
			// 
			this.acceso1.AccessibleDescription = resources.GetString("acceso1.AccessibleDescription");
			this.acceso1.AccessibleName = resources.GetString("acceso1.AccessibleName");
			this.acceso1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("acceso1.Anchor")));
			this.acceso1.AutoScroll = ((bool)(resources.GetObject("acceso1.AutoScroll")));
			this.acceso1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("acceso1.AutoScrollMargin")));
			this.acceso1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("acceso1.AutoScrollMinSize")));
			this.acceso1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("acceso1.BackgroundImage")));
			this.acceso1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("acceso1.Dock")));
			this.acceso1.Enabled = ((bool)(resources.GetObject("acceso1.Enabled")));
			this.acceso1.Font = ((System.Drawing.Font)(resources.GetObject("acceso1.Font")));
			this.acceso1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("acceso1.ImeMode")));
			this.acceso1.Location = ((System.Drawing.Point)(resources.GetObject("acceso1.Location")));
			this.acceso1.Name = "acceso1";
			this.acceso1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("acceso1.RightToLeft")));
			this.acceso1.Size = ((System.Drawing.Size)(resources.GetObject("acceso1.Size")));
			this.acceso1.TabIndex = ((int)(resources.GetObject("acceso1.TabIndex")));
			this.toolTip1.SetToolTip(this.acceso1, resources.GetString("acceso1.ToolTip"));
			this.acceso1.Visible = ((bool)(resources.GetObject("acceso1.Visible")));
			// 
			// toolBar1
			// 
			this.toolBar1.AccessibleDescription = resources.GetString("toolBar1.AccessibleDescription");
			this.toolBar1.AccessibleName = resources.GetString("toolBar1.AccessibleName");
			this.toolBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar1.Anchor")));
			this.toolBar1.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar1.Appearance")));
			this.toolBar1.AutoSize = ((bool)(resources.GetObject("toolBar1.AutoSize")));
			this.toolBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBar1.BackgroundImage")));
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1,
																						this.toolBarButton2,
																						this.toolBarButton3,
																						this.toolBarButton4,
																						this.toolBarButton5,
																						this.toolBarButton6});
			this.toolBar1.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBar1.ButtonSize")));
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
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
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
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton3.Text = resources.GetString("toolBarButton3.Text");
			this.toolBarButton3.ToolTipText = resources.GetString("toolBarButton3.ToolTipText");
			this.toolBarButton3.Visible = ((bool)(resources.GetObject("toolBarButton3.Visible")));
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.Enabled = ((bool)(resources.GetObject("toolBarButton4.Enabled")));
			this.toolBarButton4.ImageIndex = ((int)(resources.GetObject("toolBarButton4.ImageIndex")));
			this.toolBarButton4.Text = resources.GetString("toolBarButton4.Text");
			this.toolBarButton4.ToolTipText = resources.GetString("toolBarButton4.ToolTipText");
			this.toolBarButton4.Visible = ((bool)(resources.GetObject("toolBarButton4.Visible")));
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.Enabled = ((bool)(resources.GetObject("toolBarButton5.Enabled")));
			this.toolBarButton5.ImageIndex = ((int)(resources.GetObject("toolBarButton5.ImageIndex")));
			this.toolBarButton5.Text = resources.GetString("toolBarButton5.Text");
			this.toolBarButton5.ToolTipText = resources.GetString("toolBarButton5.ToolTipText");
			this.toolBarButton5.Visible = ((bool)(resources.GetObject("toolBarButton5.Visible")));
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.Enabled = ((bool)(resources.GetObject("toolBarButton6.Enabled")));
			this.toolBarButton6.ImageIndex = ((int)(resources.GetObject("toolBarButton6.ImageIndex")));
			this.toolBarButton6.Text = resources.GetString("toolBarButton6.Text");
			this.toolBarButton6.ToolTipText = resources.GetString("toolBarButton6.ToolTipText");
			this.toolBarButton6.Visible = ((bool)(resources.GetObject("toolBarButton6.Visible")));
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// oleDbDataAdapter1
			// 
			this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT FROM (Articulos INNER JOIN PLUs ON Articulos.codigo = PLUs.codigo)";
			this.oleDbSelectCommand1.Connection = this.dbConnection;
			// 
			// AsigPLU
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.acceso1);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.n_scale);
			this.Controls.Add(this.txtIPRemoto);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.nserie);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lsVplu);
			this.Controls.Add(this.lsVart);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AsigPLU";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Writes one list row and one user_plus slot per table row, in table order (by indice), so
		/// row n and slot n match. It only appends rows, so callers clear lsVplu first.
		/// </summary>
		private void Llenar_PLU()
		{
			try
			{
				string codigo;
				// Resetting both in-use maps lets deleted indices and ingredients count as free
				// again.
				for (int i = 0; i < 10001; i++) 
				{indice[i]=0;}
				for (int j = 0; j < 501; j++) 
				{ingred[j]=0;}
				this.nreg=0;
				Cursor.Current=Cursors.WaitCursor;				
				
				foreach(System.Data.DataRow myRow in Conec.dbDataSet.Tables[Conec.NombreTabla].Rows)
				{
					// Row layout: index, PLU number, then article name and formatted price when an
					// article matches, then the update date.
					ListViewItem objItem = new ListViewItem(myRow["indice"].ToString());
					objItem.SubItems.Add(myRow["numplu"].ToString());
					codigo = myRow["codigo"].ToString();
					// Marks index n as taken. An index outside 0 to 10000 throws, and the catch
					// below stops the fill with a message, keeping the rows added so far.
					indice[Convert.ToInt16(myRow["indice"].ToString())-0] = Convert.ToInt16(myRow["indice"].ToString());
					// user_plus keeps every field as a string; GravarPLU_Archivo and
					// CopiarSeleccion_Bascula read them later by slot.
					Global.user_plus[nreg].indice = myRow["indice"].ToString();
					Global.user_plus[nreg].codigo = codigo;
					Global.user_plus[nreg].numplu = myRow["numplu"].ToString();
					Global.user_plus[nreg].accesodirecto = myRow["accesodirecto"].ToString();
					Global.user_plus[nreg].idacceso = myRow["idacceso"].ToString();
					Global.user_plus[nreg].ingre=myRow["ingredientes"].ToString();
					Global.user_plus[nreg].tararef=myRow["tararef"].ToString();
					// An ingredient number outside 0 to 500 throws the same way. Number 0 is
					// recorded here but never looked up.
					ingred[Convert.ToInt16(myRow["ingredientes"].ToString())]=Convert.ToInt16(myRow["ingredientes"].ToString());
					// Art_PLUs yields the matching Articulos rows. With no match, no name or price
					// is added, so the date becomes the third subitem.
					foreach(System.Data.DataRow CRow in myRow.GetChildRows(Conec.dbDataSet.Relations["Art_PLUs"]))
					{
						objItem.SubItems.Add(CRow["nombre"].ToString().Trim());
						objItem.SubItems.Add(String.Format(Global.F_Decimal,Convert.ToDecimal(CRow["precio"].ToString())));
						Global.user_plus[nreg].precio = CRow["precio"].ToString();
						Global.user_plus[nreg].depto = CRow["depto"].ToString();
						Global.user_plus[nreg].fcad = CRow["fcad"].ToString();
						Global.user_plus[nreg].impu = CRow["impuesto"].ToString();
						Global.user_plus[nreg].gpo = CRow["grupo"].ToString();
						Global.user_plus[nreg].tipo = CRow["tipoplu"].ToString();
						Global.user_plus[nreg].user1 = CRow["user1"].ToString();
						Global.user_plus[nreg].user2 = CRow["user2"].ToString();
						Global.user_plus[nreg].user3 = CRow["user3"].ToString();
					}
					objItem.SubItems.Add(myRow["actualizado"].ToString());
					lsVplu.Items.Add(objItem);
					pro.UpdateProgress(1,Global.M_Error[124,Global.idioma].ToString());
					nreg++;
				}
				
				Cursor.Current=Cursors.Default;
			}
			catch (Exception Exc) 
			{
				MessageBox.Show(Exc.Message);
			}
		}
		/// <summary>
		/// Returns desc1 of the Ingredientes row whose number is numcod, or an empty string when
		/// none matches. A non-numeric numcod throws in Convert.ToInt32 before the query runs.
		/// </summary>
		private string Buscar_Ingrediente(string numcod)
		{
			string Consulta;
			string desc="";
			Consulta="SELECT desc1,pendiente FROM Ingredientes WHERE ingredientes = "+Convert.ToInt32(numcod);
			OleDbDataReader DataR= Conec.Obtiene_Dato(Consulta,Conec.CadenaConexion);
			if (DataR.Read()) 
			{
				desc=DataR.GetString(0);
			}
			DataR.Close();
			return desc;
		}
		/// <summary>
		/// Runs one query for each ingredient marked in ingred and stores the description in
		/// Global.ingred. Because ingred[j] is either 0 or j, the target slot equals j.
		/// </summary>
		private void Llenar_Ingredientes()
		{
			// Every entry is cleared first, so descriptions of ingredients no longer in use are
			// dropped.
			for (int i = 0; i < Global.ingred.Length; i++) 
			{Global.ingred[i]="";}
			for (int j = 0; j < ingred.Length; j++) 
			{
				if (ingred[j] != 0) 
				{
					Global.ingred[ingred[j]]=Buscar_Ingrediente(ingred[j].ToString());
					pro.UpdateProgress(1,Global.M_Error[124,Global.idioma].ToString());
				}
			}
		}
		/// <summary>
		/// Adds one row per article, ordered by codigo: code, PLU number, name, formatted price,
		/// fcad, update date and ingredient number. The typed getters must match the column types.
		/// CopiarTodo later reads positions 1, 2, 3, 5 and 6.
		/// </summary>
		private void Llenar_Articulo()
		{
			Cursor.Current=Cursors.WaitCursor;
			string Consulta;
			Consulta="SELECT codigo,numplu,nombre,precio,fcad,actualizado,ingredientes FROM Articulos ORDER BY codigo";
			OleDbDataReader DataR;
			DataR= Conec.Obtiene_Dato(Consulta,Conec.CadenaConexion);		
			while (DataR.Read()) 
			{
				ListViewItem objItem = new ListViewItem();
				objItem.Text = DataR.GetInt32(0).ToString();
				objItem.SubItems.Add(DataR.GetInt32(1).ToString());
				objItem.SubItems.Add(DataR.GetString(2));
				objItem.SubItems.Add(String.Format(Global.F_Decimal,DataR.GetDecimal(3)));
				objItem.SubItems.Add(DataR.GetInt16(4).ToString());
				objItem.SubItems.Add(DataR.GetDateTime(5).ToString());
				objItem.SubItems.Add(DataR.GetInt32(6).ToString());
				lsVart.Items.Add(objItem);
				pro.UpdateProgress(1,Global.M_Error[124,Global.idioma].ToString());
			}
			DataR.Close();
			Cursor.Current=Cursors.Default;
		}
		#region Copiar seleccion de articulos a la seleccion actual de basculas
		/// <summary>
		/// Adds each selected article as a new PLU unless its PLU number is already assigned. For
		/// each one it picks an index, calls New_PLUs to write the table row, the database row and
		/// the user_plus slot, then appends a matching list row and marks the index as taken. grupo
		/// is stored in the idgpo column.
		/// </summary>
		private void CopiarTodo(int grupo)
		{
			int indexstring=0;
			int num_ing=0;
			String codigo, plu;
			int n = lsVart.Items.Count;
			bool existe = false;
			try
			{
				//Buscar en la tabla de plus el codigo,si existe no copiara ningun codigo.
				Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey = new DataColumn[] { Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["numplu"]};
				//buscar el indice que no exista y desde ahi colocar el valor del indice
				//cada vez que agregue uno nuevo
				pro = new proceso(this.lsVart.SelectedItems.Count);
				// The primary key on numplu set above lets Rows.Find test for a duplicate PLU
				// number. It is cleared at the end; Borrar_Elemento sets its own key on indice.
				pro.Show();
				for(int i=0; i<n; i++)
				{
					if(lsVart.Items[i].Selected)
					{
						// Subitem 6 is the article's ingredient number, which has no header in
						// lsVart.
						num_ing=Convert.ToInt32(lsVart.Items[i].SubItems[6].Text);
						codigo = lsVart.Items[i].Text;
						plu = lsVart.Items[i].SubItems[1].Text;
						string desc = lsVart.Items[i].SubItems[2].Text;
						string prec = String.Format(Global.F_Decimal,Convert.ToDecimal(lsVart.Items[i].SubItems[3].Text));
						string fazor = lsVart.Items[i].SubItems[5].Text;
						// Fallback index: one past the indice of the table's last row (last row 15
						// gives 16), or 1 for an empty table. The free-slot search below replaces
						// it whenever any of slots 1 to 10000 is free.
						if(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count==0)
						{
							indexstring=1;
						}
						else
						{
							indexstring=Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count-1]["indice"].ToString())+1;
						}
						DataRow myRow;
						// A non-numeric PLU number throws in Convert.ToInt32, and the outer catch
						// ends the whole copy with a message.
						myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(plu));
						if (myRow != null) 
						{
							existe = true;
						}
						else
						{
							existe = false;
						}
						if(!existe)
						{
							//buscar el numero de indice que este vacio
							for (int j = 1; j < indice.Length; j++) 
							{
								// Uses the first free index between 1 and 10000 when there
								// is one. Example: with indices 1, 2 and 4, index 3 is chosen.
								if (indice[j]==0) 
								{
									indexstring=j;
									break;
								}
							}
							// Aims the user_plus slot at the list row that the record New_PLUs
							// fills will occupy.
							nreg=lsVplu.Items.Count;
							pro.UpdateProgress(1,Global.M_Error[22,Global.idioma].ToString()+indexstring);
							New_PLUs(codigo,plu,ref indexstring,ref num_ing, ref grupo);
							// The new row shows indexstring as New_PLUs left it; New_PLUs sets it
							// to 0 when a step fails.
							ListViewItem objItem = new ListViewItem(indexstring.ToString());
							objItem.SubItems.Add(lsVart.Items[i].SubItems[1].Text);
							objItem.SubItems.Add(lsVart.Items[i].SubItems[2].Text);
							objItem.SubItems.Add(String.Format(Global.F_Decimal,Convert.ToDecimal(lsVart.Items[i].SubItems[3].Text)));
							objItem.SubItems.Add(lsVart.Items[i].SubItems[5].Text);
							lsVplu.Items.Add(objItem);				
							// Marking the slot keeps the next selected article from taking the
							// same index.
							indice[indexstring]=indexstring;
						}
						else
						{
							// A duplicate PLU number is reported with the article code and
							// skipped; the loop moves on to the next selection.
							MessageBox.Show(Global.M_Error[43,Global.idioma].ToString()+codigo);
						}
					}
				}
				lsVplu.MultiSelect=true;
				txtStatus.ForeColor = System.Drawing.Color.Black;
				txtStatus.Text = "";
				this.Refresh();
				pro.Close();
				// AcceptChanges marks the added rows as unchanged, since New_PLUs has already
				// inserted them into the database.
				Conec.dbDataSet.Tables[Conec.NombreTabla].AcceptChanges();
				Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey = null;
			}
			catch (Exception Exc) 
			{
				MessageBox.Show(Exc.Message);
			}
		}
		#endregion
		/// <summary>
		/// Delete asks, then removes the selected PLUs. Enter opens the selected PLU. Insert asks,
		/// then copies the selected articles. F5 reloads the list from the table.
		/// </summary>
		private void lsVplu_KeyDown(object sender, KeyEventArgs e)
		{
			System.Windows.Forms.ListView LL1 = (ListView)sender;
			if(e.KeyCode == Keys.Delete && LL1.SelectedItems.Count > 0)
			{
				// The caption shows only the first selected row's index, but every selected row is
				// deleted.
				DialogResult de = MessageBox.Show(Global.M_Error[44,Global.idioma].ToString(),"PLUs #: "+LL1.SelectedItems[0].Text,MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
				if(de==DialogResult.Yes)
				{
					this.Borrar_Elemento(LL1);
				}
			}

			if(e.KeyCode == Keys.Enter)
			{
				this.Ver_PLU();			
			}
			if(e.KeyCode == Keys.Insert)
			{
				DialogResult de = MessageBox.Show(Global.M_Error[45,Global.idioma].ToString(),Global.M_Error[22,Global.idioma].ToString(),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(de==DialogResult.Yes)
				{
					CopiarTodo(System.Convert.ToInt16(NETWORK.GrupoRemoto));
				}
			}
			if(e.KeyCode == Keys.F5)
			{
				// The first pass removes one row and then clears the rest, so the loop body runs
				// at most once; Show_PLUs clears again before reloading.
				for (int i = 0; i < lsVplu.Items.Count; i++) 
				{
					lsVplu.Items.RemoveAt(i);
					lsVplu.Items.Clear();
				}
				Show_PLUs();
			}
		}
		private void lsVplu_DoubleClick(object sender, System.EventArgs e)
		{
			Ver_PLU();
		}
		/// <summary>
		/// Finds the table row with the first selected row's PLU number, puts its scale id, code,
		/// PLU number and index into Global, and opens WPLUs at one sixth of this form's width and
		/// height. With no selection or no matching row, an indexer throws and the catch shows the
		/// M_Error 47 text with the error.
		/// </summary>
		private void Ver_PLU()
		{						
			int n1=this.Size.Height/6;
			int n2=this.Size.Width/6;
			string Consulta;
			System.Data.DataRow[]Drarrayrows;
			try
			{
				// DataTable.Select filter text, for example "numplu = 42".
				Consulta= "numplu = "+Convert.ToInt32(this.lsVplu.SelectedItems[0].SubItems[1].Text);
					Drarrayrows = Conec.dbDataSet.Tables[Conec.NombreTabla].Select(Consulta);
					Global.nidbas = Convert.ToInt16(Drarrayrows[0]["idbas"].ToString());
					Global.ncod=Convert.ToInt32(Drarrayrows[0]["codigo"].ToString());
					Global.nplu=Convert.ToInt32(Drarrayrows[0]["numplu"].ToString());
					Global.nind=Convert.ToInt32(Drarrayrows[0]["indice"].ToString());
					new WPLUs(n2,n1,2,this);
			}
			catch (Exception Exc) 
			{
				MessageBox.Show(Global.M_Error[47,Global.idioma].ToString()+Exc.Message);
			}
		}		
		/// <summary>
		/// Deletes each selected PLU from the local table, frees its index and runs a DELETE
		/// against the database, then rebuilds the list and user_plus from what remains.
		/// </summary>
		private void Borrar_Elemento(ListView indi)
		{			
			Cursor.Current=Cursors.WaitCursor;
			int indexstring=0;
			int n = lsVplu.Items.Count;
			int nsele = lsVplu.SelectedItems.Count;
			try
			{				
				//Buscar en la tabla de plus el indice,si existe sera el dato a eliminar.
				Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey = new DataColumn[] { Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["indice"]};
				// With the primary key on indice set above, Rows.Find locates each row by the
				// number in the list's first column. The progress total is the selection count.
				pro = new proceso(nsele);
				pro.Show();
				for(indexstring=0; indexstring<n; indexstring++)
				{	
					// The condition is built for every row but is run only for selected rows.
					string numind = lsVplu.Items[indexstring].Text;
					// The delete matches the remote IP and the index, plus the group in group
					// mode, not the scale number.
					Conec.Condicion ="( ip = '"+Comillas(NETWORK.txtRemotoIP2)+"') AND ( indice = "+Convert.ToInt32(numind)+")";
					if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
						Conec.Condicion += " AND ( idgpo = "+System.Convert.ToInt16(NETWORK.GrupoRemoto)+")";
					Conec.CadenaSelect = "DELETE * FROM " + Conec.NombreTabla + " WHERE " + Conec.Condicion;  
					if (lsVplu.Items[indexstring].Selected)
					{	//buscar el registro a eliminar				
						DataRow myRow;
						// A selected row with no table match is skipped but still advances the
						// progress bar.
						myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(numind));
						//Eliminar elemento seleccionado
						if (myRow != null) 
						{
							//De la estructura local
							myRow.Delete();
							//asigna el indice borrado a cero
							indice[Convert.ToInt32(numind)]=0;
							//De la base de datos
							Conec.EliminarReader(Conec.CadenaConexion, Conec.CadenaSelect, Conec.NombreTabla);
						}				
						pro.UpdateProgress(1,Global.M_Error[29,Global.idioma].ToString()+numind);
					}
				}
				txtStatus.ForeColor = System.Drawing.Color.Black;
				txtStatus.Text = "";
				txtStatus.Refresh();
				pro.Close();
				// AcceptChanges removes the rows marked deleted; reading one of them in Show_PLUs
				// would throw. So this must run before the rebuild.
				Conec.dbDataSet.Tables[Conec.NombreTabla].AcceptChanges();
				Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey = null;
				// Rebuilds the list and user_plus from the table so row n and slot n match.
				pro = new proceso(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count);
				pro.Show();
				Show_PLUs();
				pro.Close();
				Cursor.Current=Cursors.Default;				
			}
			catch (Exception Exc) 
			{
				MessageBox.Show(Exc.Message);
			}
		}
		//metodo que elimina un articulo de la tabla datadet
		public bool Del(ref System.Windows.Forms.CurrencyManager cmRegister, string sele, string indice)
		{
			//buscar el registro a eliminar	
			DataRow myRow;
			// Looks up by the table's current primary key, so callers must set one first. Returns
			// true after marking the row deleted, and false when no row matches.
			myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(indice));
			//Eliminar elemento seleccionado
			if (myRow != null) 
			{
				myRow.Delete();
				return true;
			}
			return false;
		}

		//crear nuevo registro en plus
		private void New_PLUs(string cod, string numplu, ref int numero, ref int num_ing, ref int grupo)
		{			
			// Adds one PLU with index numero for article cod. It builds the INSERT, fills a new
			// table row, copies the row and its article fields into user_plus slot nreg, and
			// labels the access button. It then adds the row locally and runs the INSERT. numero
			// comes back as 0 through ref when the index is out of range or a step fails.
			try
			{				
				string acceso;
				int iacceso;
				// Indices above 72 get no direct-access key: code "0,00" and idacceso 0, which
				// acceso1_Load treats as unassigned.
				if (numero > 72) 
				{
					acceso="0,00";
					iacceso=0;
				}
				else
				{
					//Calculo para asignar un numero de acceso directo aceptable para la balanza
					int num1 = numero-1;
					// Splits index n into a row of 12 keys and a key within that row. For n = 14:
					// num1 = 13, mult = 13/12+1 = 2, decena = 13-12+1 = 2, ndecenas = 12, so
					// acceso is "2,02" and iacceso is 14. For n from 1 to 72 iacceso equals n; n =
					// 72 gives "6,12".
					string mult = System.Convert.ToString((num1)/12+1);
					string decena = System.Convert.ToString((num1)-((num1)/12)*12+1);
					int ndecenas = (System.Convert.ToInt16(mult.PadLeft(1,'0'))-1)*12;		
					acceso = mult.PadLeft(1,'0')+","+decena.PadLeft(2,'0');
					iacceso = ndecenas + System.Convert.ToInt16(decena);
				}

				//CADENA SQL PARA ACCESS
				Conec.CadenaSelect = "INSERT INTO " + Conec.NombreTabla + " (nserie,indice,idbas,ip,idgpo,codigo,numplu,tararef,accesodirecto,idacceso,actualizado,ingredientes,pendiente,borrado) VALUES('"+Comillas(nserie.Text)+"',"+numero+","+nbas+",'"+Comillas(NETWORK.txtRemotoIP2)+"',"+grupo+","+Convert.ToInt32(cod)+","+Convert.ToInt32(numplu)+",0,'"+acceso+"',"+iacceso+",'"+G.MyDateShort.Date.ToShortDateString()+"',"+num_ing+","+false+","+false+")";
				// Obtener un valor DataRow para conocer el nuevo registro
				DataRow myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].NewRow();
				//validar el numero de indice para agregar o editar
				if (numero != 0 && numero < 10001)
				{	
					// The INSERT text built above runs only inside this block, after the row has
					// been added locally.
					try
					{
						//Guardar en la Tabla de datos
						myRow.BeginEdit();
						// ip comes from the label, which holds the same NETWORK.txtRemotoIP2 value
						// that the INSERT uses.
						myRow["idbas"] = nbas;
						myRow["idgpo"]=grupo;
						myRow["ip"] = txtIPRemoto.Text;
						myRow["nserie"] = nserie.Text;
						myRow["indice"] = numero;
						myRow["codigo"] = Convert.ToInt32(cod);
						myRow["numplu"]= Convert.ToInt32(numplu);
						myRow["tararef"]=0;
						myRow["accesodirecto"]=acceso.ToString();
						myRow["idacceso"]=iacceso;
						myRow["actualizado"]=G.MyDateShort.Date.ToShortDateString();
						myRow["ingredientes"]=num_ing;
						myRow["pendiente"]=false;
						myRow["borrado"]=false;
						myRow.EndEdit();
						//Guardar en la matriz de datos
						Global.user_plus[nreg].indice = myRow["indice"].ToString();
						Global.user_plus[nreg].codigo = myRow["codigo"].ToString();
						Global.user_plus[nreg].numplu= myRow["numplu"].ToString();
						Global.user_plus[nreg].accesodirecto = myRow["accesodirecto"].ToString();
						Global.user_plus[nreg].idacceso = myRow["idacceso"].ToString();
						Global.user_plus[nreg].ingre = myRow["ingredientes"].ToString();
						Global.user_plus[nreg].tararef = myRow["tararef"].ToString();
						// Marks the ingredient as used so the next send looks up its description;
						// numbers of 500 or more are not marked.
						if(Convert.ToInt32(myRow["ingredientes"].ToString())<500)
						ingred[Convert.ToInt32(myRow["ingredientes"].ToString())]=Convert.ToInt32(myRow["ingredientes"].ToString());
						// Labels key slot idacceso-1 with "P" and the index, as acceso1_Load does;
						// index 14 shows "P14" on button 13.
						if (Convert.ToInt16(myRow["idacceso"]) > 0)
						{
							acceso1.acceso[Convert.ToInt16(myRow["idacceso"])-1].Text = "P"+string.Format("{0:####0}",Convert.ToInt16(myRow["indice"].ToString()));
						}
						//Agrega en el datadet
						Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Add(myRow);
						//Insertar registro en la base de datos
						Conec.InsertarReader(Conec.CadenaConexion, Conec.CadenaSelect, Conec.NombreTabla); 
						//Cargar los registros relacionados
						DataRow[] MyRe = myRow.GetChildRows(Conec.dbDataSet.Relations["Art_PLUs"]);
						// Reads the first related Articulos row, so an article with code cod must
						// exist. The local add and the INSERT have already run at this point.
						Global.user_plus[nreg].precio = MyRe[0]["precio"].ToString();
						Global.user_plus[nreg].depto = MyRe[0]["depto"].ToString();
						Global.user_plus[nreg].fcad = MyRe[0]["fcad"].ToString();
						Global.user_plus[nreg].impu = MyRe[0]["impuesto"].ToString();
						Global.user_plus[nreg].gpo = MyRe[0]["grupo"].ToString();
						Global.user_plus[nreg].tipo = MyRe[0]["tipoplu"].ToString();
						Global.user_plus[nreg].user1 = MyRe[0]["user1"].ToString();
						Global.user_plus[nreg].user2 = MyRe[0]["user2"].ToString();
						Global.user_plus[nreg].user3 = MyRe[0]["user3"].ToString();
						//Incrementar el numero de registros
						nreg++;
					}
					catch(Exception e)
					{
						// A failing step shows its message and returns numero as 0.
						MessageBox.Show(e.Message.ToString());
						numero = 0;
					}
				}
				else
				{
					// Index 0 or above 10000 is rejected before the table or the database is
					// touched.
					MessageBox.Show(Global.M_Error[9,Global.idioma].ToString());
					numero = 0;
				}
			}
			catch(Exception e1)
			{
				MessageBox.Show(e1.Message);
				numero = 0;
			}
		}
		/// <summary>
		/// Binary search for numplu over the table rows in their current order, so it finds the
		/// right row only when the rows ascend by numplu. Example with numplu values 3, 5, 8, 12
		/// and key 8: mid 1 holds 5, so first becomes 2; mid 2 holds 8, found at 2. With key 6, mid
		/// 2 holds 8, so last becomes 1 and the range closes empty, leaving position 0.
		/// </summary>
		private bool Find_PLUs(string numplu)
		{
			bool exi = false;
			//Asigna el primer registro a la posicion en la tabla
			this.cmRegister.Position = 0;
			int first, last, mid, pos;
			pos= 0;
			int BuscarClave = Convert.ToInt32(numplu);
			first = 0;
			last = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count - 1;
			//Realiza la busqueda en la tabla        
			while (first<=last)
			{
				// When the range shrinks to one row, that row decides: a match gives its position,
				// a miss sets -1.
				if (first==last)
				{
					if(Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[first]["numplu"])==BuscarClave)
					{
						pos=first;
						exi = true;
						break;
					}
					else
					{
						pos=-1;
						exi = false;
						break;
					}
				}
            
				mid=((first+last)/2);
				if (Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[mid]["numplu"].ToString())==BuscarClave)
				{
					pos=mid;
					exi = true;
					break;
				}
				else if (Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[mid]["numplu"])>BuscarClave)
					last=mid-1;
				else
					first=mid+1;
			}
			this.cmRegister.Position = pos;
			return exi;
		}
		//procedimiento para crear cadenas de transmision tipo archivo
		private string GravarPLU_Archivo(int i)
		{
			System.Globalization.NumberFormatInfo numero = new System.Globalization.NumberFormatInfo();
			numero.NumberDecimalDigits = Global.n_decimal;
			numero.NumberDecimalSeparator = Global.c_decimal.ToString();
			// Appends PLU slot i to G.frame as 15 tab-terminated fields: index, PLU number, the
			// name from list row i, price, type, code, department, group, tax, fcad, tare
			// reference, ingredient and user1 to user3. Row i and slot i must describe the same
			// PLU. It returns the whole frame, not only this record.
			decimal precio = Convert.ToDecimal(Global.user_plus[i].precio);
			// Types are sent one lower: a stored type of 1 goes out as 0.
			int tpl = Convert.ToInt16(Global.user_plus[i].tipo)-1;
			pro.UpdateProgress(1,Global.M_Error[127,Global.idioma].ToString()+Global.user_plus[i].numplu);
			
			try
			{
				// Example: index 7 goes out as 000007.
				G.frame = G.frame+Global.user_plus[i].indice.PadLeft(6,'0')+ '\t';
				G.frame = G.frame+Global.user_plus[i].numplu+ '\t';
				G.frame = G.frame+G.validar_salida(lsVplu.Items[i].SubItems[2].Text,2)+ '\t';
				G.frame = G.frame+string.Format(Global.F_Decimal,precio)+ '\t';
				G.frame = G.frame+System.Convert.ToString(tpl)+ '\t';
				G.frame = G.frame+Global.user_plus[i].codigo+ '\t';		
			
				G.frame = G.frame+Global.user_plus[i].depto+ '\t';
				G.frame = G.frame+Global.user_plus[i].gpo+ '\t';
				G.frame = G.frame+Global.user_plus[i].impu+ '\t';
				G.frame = G.frame+Global.user_plus[i].fcad+ '\t';
				G.frame = G.frame+Global.user_plus[i].tararef+ '\t';
				G.frame = G.frame+Global.user_plus[i].ingre+'\t';

				G.frame = G.frame+Global.user_plus[i].user1+ '\t';
				G.frame = G.frame+Global.user_plus[i].user2+ '\t';
				G.frame = G.frame+Global.user_plus[i].user3+ '\t';
				return G.frame;
			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message);
				return G.frame;
			}
		}
		#region Atender el evento ButtonClick del toolBar
		/// <summary>
		/// Handles the three items of toolBarButton1's menu by position: 0 sends every listed PLU,
		/// 1 sends the selected PLUs, 2 saves the direct-access keys while that panel is shown.
		/// Each path writes ejecuta.txt, recreates an empty recibe.txt, then starts Avance for each
		/// target scale, or AvanceSerial when a serial port is set.
		/// </summary>
		private void toolBar1_ButtonMenuClick(object sender,System.EventArgs e)
		{
			int n = lsVplu.Items.Count;
			MenuItem dr=(MenuItem)sender;
			switch(dr.Index)
			{	
				case 0:
					//Enviar todas las PLUs de la lista
					try
					{
						pro = new proceso(n);
						pro.Show();
						Cursor.Current=Cursors.WaitCursor;
						// FileMode.Create truncates any earlier ejecuta.txt, so each send starts a
						// fresh file.
						using (FileStream DatosEnvio = new FileStream(Global.appPath+"\\ejecuta.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite))
						{
							using (StreamWriter fs = new StreamWriter(DatosEnvio))
							{
								int xtx = 0;
								G.frame ="";
								for (int i = 0; i < n; i++) 
								{
									//contador de lineas
									xtx = xtx + 1;
									GravarPLU_Archivo(i);
									// Every ten records go out as one line prefixed by the record
									// count and GPXXXX. For example, 23 PLUs give two lines
									// starting 000010GPXXXX and one starting 000003GPXXXX.
									if(xtx>=10)
									{
										string imsg=xtx.ToString().PadLeft(6,'0')+"GPXXXX";
										fs.WriteLine(imsg+G.frame);
										xtx=0;
										G.frame="";
									}
								}
								// Writes the last partial batch of 1 to 9 records.
								if(xtx<10 && xtx!=0){
									string imsg=xtx.ToString().PadLeft(6,'0')+"GPXXXX";
									fs.WriteLine(imsg+G.frame);
									xtx=0;G.frame="";
								}
								// Descriptions are reloaded for every ingredient marked in ingred,
								// then written as GI lines after the PLU lines.
								this.Llenar_Ingredientes();
								this.Guardar_Ingredientes(fs);
								fs.Close();
							}
							DatosEnvio.Close();
						}
						pro.Close();
						// In group mode one transfer runs for each scale of the group in
						// NETWORK.Lista_Basc, each after recibe.txt is emptied. A 3-second sleep
						// blocks the form between scales.
						if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0") 
						{
							for(int i=0;i<NETWORK.Lista_Basc.Length;i++)
							{
								if(System.Convert.ToInt16(NETWORK.GrupoRemoto)==NETWORK.Lista_Basc[i].gpo)
								{
									FileStream DatosRecibe = new FileStream(Global.appPath+"\\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
									StreamWriter fp = new StreamWriter(DatosRecibe);
									fp.Close();
									new Avance(NETWORK.Lista_Basc[i].ip,1,NETWORK.Lista_Basc[i].nserie);
									System.Threading.Thread.Sleep(3000);
									this.Activate();this.Focus();
								}
							}
						}
						else
						{
							FileStream DatosRecibe = new FileStream(Global.appPath+"\\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
							StreamWriter fp = new StreamWriter(DatosRecibe);
							fp.Close();
							// A port name that is not empty, null or "0" sends over the serial
							// line through a modal dialog; otherwise Avance sends to the remote
							// IP.
							if (Global.P_COMM != "" && Global.P_COMM != null && Global.P_COMM != "0") 
							{
								AvanceSerial ASerial = new AvanceSerial(Global.P_COMM,3,1000,nserie.Text);
								this.AddOwnedForm(ASerial);
								ASerial.Owner = this;
								ASerial.ShowDialog();
							}
							else
							{
								new Avance(NETWORK.txtRemotoIP2,1,nserie.Text);
							}
							this.Activate();this.Focus();
						}
						Cursor.Current=Cursors.Default;
					}
					catch(IOException Exc)
					{
						MessageBox.Show(Exc.Message);
					}
					break;
				case 1:
					// Needs a selection; without one the M_Error 48 text is shown.
					if(lsVplu.SelectedIndices.Count>0)
					{	//inicializar el array de ingredientes
						// Global.ingred is emptied and refilled with the ingredients of the
						// selected PLUs only, so the GI lines carry just those.
						for (int i = 0; i < Global.ingred.Length; i++) 
						{Global.ingred[i]="";}						
						pro = new proceso(this.lsVplu.SelectedIndices.Count);
						pro.Show();
						Cursor.Current=Cursors.WaitCursor;
						FileStream DatosEnvio = new FileStream(Global.appPath+"\\ejecuta.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
						using (StreamWriter fs = new StreamWriter(DatosEnvio))
						{
							int xtx = 0;
							G.frame ="";
							//Agregar registros a la cadena de texto en la forma indice+caracter de fin de trama+numplu+caracter de fin de trama+....
							for (int i = 0; i < n; i++) 
							{
								
								// Slot i is read together with row i, and the batch count includes
								// selected rows only.
								if (lsVplu.Items[i].Selected)
								{	
									//contador de lineas
									xtx = xtx + 1;
									GravarPLU_Archivo(i);
									// The ingredient number is used as the Global.ingred slot. A
									// non-numeric or out-of-range number throws, and nothing in
									// this case catches it.
									Global.ingred[Convert.ToInt32(Global.user_plus[i].ingre)]= Buscar_Ingrediente(Global.user_plus[i].ingre);
									if(xtx>=10)
									{			
										string imsg=xtx.ToString().PadLeft(6,'0')+"GPXXXX";
										fs.WriteLine(imsg+G.frame);							
										G.frame="";										
										xtx=0;
									}
								}
							}
							if(xtx<10 && xtx!=0){						
								string imsg=xtx.ToString().PadLeft(6,'0')+"GPXXXX";
								fs.WriteLine(imsg+G.frame);
								xtx=0;G.frame="";
							}
							this.Guardar_Ingredientes(fs);
							fs.Close();
						}
						DatosEnvio.Close();
						pro.Close();						
						if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0") 
						{
							for(int i=0;i<NETWORK.Lista_Basc.Length;i++)
							{
								if(System.Convert.ToInt16(NETWORK.GrupoRemoto)==NETWORK.Lista_Basc[i].gpo)
								{									
									FileStream DatosRecibe = new FileStream(Global.appPath+"\\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
									StreamWriter fp = new StreamWriter(DatosRecibe);
									fp.Close();
									new Avance(NETWORK.Lista_Basc[i].ip,1,NETWORK.Lista_Basc[i].nserie);
									System.Threading.Thread.Sleep(3000);
									this.Activate();this.Focus();
								}								
							}
						}
						else
						{								
							FileStream DatosRecibe = new FileStream(Global.appPath+"\\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
							StreamWriter fp = new StreamWriter(DatosRecibe);
							fp.Close();
							if (Global.P_COMM != "" && Global.P_COMM != null && Global.P_COMM != "0") 
							{
								AvanceSerial ASerial = new AvanceSerial(Global.P_COMM,3,1000,nserie.Text);
								this.AddOwnedForm(ASerial);
								ASerial.Owner = this;
								ASerial.ShowDialog();
							}
							else
							{
								new Avance(NETWORK.txtRemotoIP2,1,nserie.Text);
							}							
							this.Activate();this.Focus();	
						}
						Cursor.Current=Cursors.Default;
					}
					else
					{MessageBox.Show(Global.M_Error[48,Global.idioma].ToString());}
					break;
				case 2:	
					//validar para guardar cambios en el acceso directo de las basculas
					if (acceso1.Visible) 
					{
						// Saving happens only while the access panel is visible. Guardar_Acceso
						// writes six GA lines to ejecuta.txt before the transfer.
						DialogResult di;di = MessageBox.Show(Global.M_Error[49,Global.idioma].ToString(),"",MessageBoxButtons.YesNo);
						if (di == DialogResult.Yes) 
						{					
							this.Guardar_Acceso();
							if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0") 
							{
								for(int i=0;i<NETWORK.Lista_Basc.Length;i++)
								{
									// In group mode this path recreates recibe.txt for every
									// listed scale but starts Avance only for scales in the group.
									FileStream DatosRecibe = new FileStream(Global.appPath+"\\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
									StreamWriter fp = new StreamWriter(DatosRecibe);
									fp.Close();
									if(System.Convert.ToInt16(NETWORK.GrupoRemoto)==NETWORK.Lista_Basc[i].gpo)
									{
										new Avance(NETWORK.Lista_Basc[i].ip,1,NETWORK.Lista_Basc[i].nserie);
										System.Threading.Thread.Sleep(3000);
										this.Activate();this.Focus();
									}								
								}
							}
							else
							{
								FileStream DatosRecibe = new FileStream(Global.appPath+"\\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
								StreamWriter fp = new StreamWriter(DatosRecibe);
								fp.Close();
								if (Global.P_COMM != "" && Global.P_COMM != null && Global.P_COMM != "0") 
								{
									AvanceSerial ASerial = new AvanceSerial(Global.P_COMM,3,1000,nserie.Text);
									this.AddOwnedForm(ASerial);
									ASerial.ShowDialog();
								}
								else
								{
									new Avance(NETWORK.txtRemotoIP2,1,nserie.Text);
								}								
								this.Activate();this.Focus();		
							}								
						}											
					}
					break;
			}
		}
		#endregion
		#region Procedimientos para Leer, Borrar, Actualizar, Eliminar from toolbars
		/// <summary>
		/// Handles toolBarButton3's menu by position: 0 deletes every PLU row for the remote IP
		/// (and the group, in group mode), 1 deletes the selected rows through Borrar_Elemento.
		/// Both first switch to the list-only layout.
		/// </summary>
		private void toolBar1_ButtonMenu2Click(object sender,System.EventArgs e)
		{			
			MenuItem dr=(MenuItem)sender;
			switch(dr.Index)
			{	
				case 0: //borrar todas las PLUs de la bascula
					this.acceso1.Visible = false;
					this.lsVart.Visible = false;
					this.label4.Visible = false;
					lsVplu.MultiSelect=true;
					// List-only layout: the article list and the access panel are hidden, and
					// lsVplu grows to 500 by 400.
					this.lsVplu.Size = new Size(500,400);
					this.txtStatus.Location = new Point(112,506);
					DialogResult di;di = MessageBox.Show(Global.M_Error[44,Global.idioma].ToString(),Global.M_Error[29,Global.idioma].ToString(),MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
					if(di==DialogResult.Yes)
					{
						Cursor.Current=Cursors.WaitCursor;
						// Removes every PLU row stored for the remote IP (and the current group in
						// group mode), then empties the local table and the list.
						Conec.Condicion ="( ip = '"+Comillas(NETWORK.txtRemotoIP2)+"')";
						if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
							Conec.Condicion += " AND ( idgpo = "+System.Convert.ToInt16(NETWORK.GrupoRemoto)+")";
						Conec.CadenaSelect = "DELETE * FROM " + Conec.NombreTabla + " WHERE " + Conec.Condicion;  
						Conec.EliminarReader(Conec.CadenaConexion, Conec.CadenaSelect, Conec.NombreTabla);
						// Clearing the local rows and accepting the changes keeps the dataset in
						// step with the database without a reload.
						Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Clear();
						Conec.dbDataSet.AcceptChanges();
						lsVplu.Items.Clear();
						txtStatus.ForeColor = System.Drawing.Color.Black;
						txtStatus.Text = "";
						txtStatus.Refresh();
						Cursor.Current=Cursors.Default;
					}
					break;
				case 1://borrar las seleccionadas del listview
					this.acceso1.Visible = false;
					this.lsVart.Visible = false;
					this.label4.Visible = false;
					lsVplu.MultiSelect=true;
					this.lsVplu.Size = new Size(500,400);
					this.txtStatus.Location = new Point(112,506);
					if(this.lsVplu.SelectedItems.Count > 0)
					{
						DialogResult de = MessageBox.Show(Global.M_Error[44,Global.idioma].ToString(),Global.M_Error[29,Global.idioma],MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
						if (de == DialogResult.Yes)
						{
							Cursor.Current=Cursors.WaitCursor;
							this.Borrar_Elemento(this.lsVplu);
							Cursor.Current=Cursors.Default;
						}	
					}
					else
					{MessageBox.Show(Global.M_Error[48,Global.idioma].ToString());}
					break;
			}
		}
		//Procedimiento para cargar los botones del toolbar
		private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Dispatches by button position. Positions 0 and 2 carry the drop-down menus and have
			// no case, so their clicks do nothing here.
			switch(toolBar1.Buttons.IndexOf(e.Button))
			{
				case 1://Muestra los articulos para copiar y eliminar seleccion actual
					// Articles are loaded only once; later clicks reuse the list. A copy is
					// offered only when articles are already selected, so the first click just
					// shows the list.
					if (lsVart.Items.Count <= 0) 
					{
						pro = new proceso(Conec.dbDataSet.Tables["Articulos"].Rows.Count);
						this.AddOwnedForm(pro);
						pro.Show();
						Llenar_Articulo();
						pro.Close();this.Focus();
					}
					this.toolBarButton5.Enabled = true;
					this.acceso1.Visible = false;
					this.lsVart.Visible = true;
					this.label4.Visible = true;
					lsVplu.MultiSelect=true;
					// lsVplu narrows to 304 wide so the article list fits beside it.
					this.lsVplu.Size = new Size(304,400);
					this.txtStatus.Location = new Point(112,506);
					DialogResult de;
					if(this.lsVart.SelectedItems.Count > 0)
					{
						de = MessageBox.Show(Global.M_Error[45,Global.idioma].ToString(),"",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
						if (de == DialogResult.Yes)
						{
							Cursor.Current=Cursors.WaitCursor;
							this.CopiarTodo(System.Convert.ToInt16(NETWORK.GrupoRemoto));
							Cursor.Current=Cursors.Default;
						}
					}					
				break;
				case 3://Muestra los vendedores para asignarles un numero de acceso directo.
					// Removing the handler before adding it keeps a single MouseMove handler
					// however often this button is clicked.
					this.lsVplu.MouseMove -=new MouseEventHandler(this.lsVplu_MouseMove);
					this.lsVplu.MouseMove +=new MouseEventHandler(this.lsVplu_MouseMove);
					this.lsVart.Visible = false;
					this.label4.Visible = false;
					this.label4.AllowDrop=true;
					lsVplu.MultiSelect=false;
					this.lsVplu.Size = new Size(500,200);
					this.txtStatus.Location = new Point(112,300);
					toolBarButton5.Enabled = true;
					this.acceso1.Load += new System.EventHandler(this.acceso1_Load);
					this.acceso1.Visible = true;	
					// Calling the load handler directly refills the buttons from the database on
					// each click.
					this.acceso1_Load(this.acceso1,new System.EventArgs());
					this.acceso1.Show();
				break;
				case 4://Vuelve al Objeto estandar de asignar PLUS
					// Dragging from the list stops once the standard view returns.
					this.lsVplu.MouseMove -=new MouseEventHandler(this.lsVplu_MouseMove);
					if(this.lsVart.Visible || this.acceso1.Visible)
					{
						this.acceso1.Visible = false;
						this.lsVart.Visible = false;
						this.label4.Visible = false;
						lsVplu.MultiSelect=true;
						this.label4.AllowDrop=false;
						this.lsVplu.Size = new Size(500,400);
						this.txtStatus.Location = new Point(112,506);
					}
					// toolBarButton5, this back button, stays enabled only while another view is
					// shown.
					toolBarButton5.Enabled = false;
					break;
				case 5://Cerrar ventana
					this.Close();
					break;
			}	
		}
		#endregion
		/// <summary>
		/// Copies the nreg PLUs held in user_plus to the scale at n_ip. For each one it checks PLUs
		/// for a row with that code and IP. With none, it inserts a row with the same index, if the
		/// index is below 10000. Otherwise it updates that row's PLU number, access key, date and
		/// ingredient. Dates go out as #MM/dd/yyyy# in the invariant culture, the Access date
		/// literal form.
		/// </summary>
		private void CopiarSeleccion_Bascula(string n_ip, string n_idbas, string serie)
		{			
			bool existe = false;
			int num_bas = Convert.ToInt16(this.n_scale.Text);
			int indexstring=0;
			String codigo, numplu, sql, acceso, ingre;
			for (int i=0; i<nreg; i++)
			{
				indexstring=Convert.ToInt32(Global.user_plus[i].indice);
				codigo = Global.user_plus[i].codigo;
				numplu = Global.user_plus[i].numplu;
				acceso = Global.user_plus[i].accesodirecto;
				int iacceso = Convert.ToInt16(Global.user_plus[i].idacceso);
				ingre = Global.user_plus[i].ingre;
				txtStatus.Text = Global.M_Error[22,Global.idioma]+indexstring.ToString()+Global.M_Error[21,Global.idioma]+serie;
				txtStatus.Refresh();
				// Matching is by article code and IP, not by index, so an updated row keeps its
				// own index.
				sql = "SELECT indice,codigo,numplu FROM PLUs WHERE ( codigo  = "+Convert.ToInt32(codigo)+" AND ip = '"+Comillas(n_ip)+"')";
				OleDbDataReader DataR= Conec.Obtiene_Dato(sql,Conec.CadenaConexion);				
				if (DataR.Read())
				{ 
					existe = true; 
				}
				else
				{
					existe = false;
				}
				DataR.Close();
				if (!existe)
				{		
					if (indexstring < 10000) 
					{
						// ingre goes into the SQL as stored in user_plus, the ingredient column's
						// text.
						Conec.CadenaSelect = "INSERT INTO PLUs (indice,idbas,ip,codigo,numplu,tararef,accesodirecto,idacceso,actualizado,ingredientes,pendiente) VALUES("+indexstring+","+Convert.ToInt16(n_idbas)+",'"+Comillas(n_ip)+"',"+Convert.ToInt32(codigo)+","+Convert.ToInt32(numplu)+",0,'"+Comillas(acceso)+"',"+iacceso+",#"+G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#,"+ingre+","+false+")";
						Conec.InsertarReader(Conec.CadenaConexion, Conec.CadenaSelect, "PLUs"); 
					}
				}
				else
				{
					Conec.Condicion ="( ip = '"+Comillas(n_ip)+"') AND (codigo = "+Convert.ToInt32(codigo)+")";
					Conec.CadenaSelect =
						"UPDATE " +
						"PLUs " +
						"SET " +
						"codigo = "+Convert.ToInt32(codigo)+",numplu = "+Convert.ToInt32(numplu)+",tararef = 0 "+
						",accesodirecto = '"+Comillas(acceso)+"',idacceso = "+iacceso+",actualizado = #"+G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#,ingredientes = "+ingre+",pendiente = "+false+
						" WHERE " + Conec.Condicion;  
					Conec.ActualizaReader(Conec.CadenaConexion, Conec.CadenaSelect, "PLUs");
				}
			}
		}
		private void Show_PLUs()
		{
			// As in lsVplu_KeyDown, the first pass clears every row, so this loop runs at most
			// once.
			for (int i = 0; i < lsVplu.Items.Count; i++) 
			{
				lsVplu.Items.RemoveAt(i);
				lsVplu.Items.Clear();
			}
			nreg = 0;
			Llenar_PLU();
		}
		/// <summary>
		/// Refills the direct-access buttons. It clears every caption and loads Grupos_Age rows
		/// (group mode) or Vendedores rows, related to vendedor names by numero. It reloads the PLU
		/// table and Articulos with the constructor's queries, then labels each button held by a
		/// PLU or a seller row.
		/// </summary>
		private void acceso1_Load(object sender, System.EventArgs e)
		{
			acceso1.Image1.Visible = false;
			int iacceso;
			string tx="";
			for (int i=0; i < acceso1.acceso.Length;i++) 
			{
				acceso1.acceso[i].Text = "";
			}
			DataSet myAccesoDS = new DataSet();
			try
			{ 
				if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
				{
					tx="Grupos_Age";
					// The group query filters idgpo by the n_scale value.
					OleDbDataAdapter myOleDbDataAdapterAgente = new OleDbDataAdapter("SELECT indice,numero,idacceso,accesodirecto FROM Grupos_Age WHERE (idgpo = "+Convert.ToInt16(n_scale.Text)+")",Conec.dbConnection);
					OleDbDataAdapter myOleDbDataAdapterVendedor = new OleDbDataAdapter("SELECT numero, nombre FROM vendedor",Conec.dbConnection);
					myOleDbDataAdapterAgente.Fill(myAccesoDS,tx);
					myOleDbDataAdapterVendedor.Fill(myAccesoDS,"vendedor");	
				}
				else
				{
					tx="Vendedores";
					OleDbDataAdapter myOleDbDataAdapterAgente = new OleDbDataAdapter("SELECT indice,numero,idacceso,accesodirecto FROM Vendedores WHERE (idbas = "+Convert.ToInt16(n_scale.Text)+")",Conec.dbConnection);
					OleDbDataAdapter myOleDbDataAdapterVendedor = new OleDbDataAdapter("SELECT numero, nombre FROM vendedor",Conec.dbConnection);
					myOleDbDataAdapterAgente.Fill(myAccesoDS,tx);
					myOleDbDataAdapterVendedor.Fill(myAccesoDS,"vendedor");	
				}
				// The relation supplies the name for each seller button; like the fills above, a
				// failure goes only to the console.
				myAccesoDS.Relations.Add("Agent_Vend",myAccesoDS.Tables[tx].Columns["numero"],myAccesoDS.Tables["vendedor"].Columns["numero"]);
			}
			catch (Exception Exc) 
			{Console.Write(Exc.ToString());}
			if (System.Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
			{
				Conec.CadenaSelect = "SELECT * FROM "+Conec.NombreTabla+" WHERE(idgpo = "+System.Convert.ToInt16(NETWORK.GrupoRemoto)+") ORDER BY indice";            
				Conec.Conectar(Conec.ArchivoDatos , Conec.CadenaSelect , Conec.NombreTabla);
			}
			else
			{
				Conec.CadenaSelect = "SELECT * FROM "+Conec.NombreTabla+" WHERE(idbas = "+Convert.ToInt32(nbas)+") ORDER BY indice";            
				Conec.Conectar(Conec.ArchivoDatos , Conec.CadenaSelect , Conec.NombreTabla);	
			}
			OleDbDataAdapter aoleDbDataAdapter1;
			aoleDbDataAdapter1 = new OleDbDataAdapter("SELECT codigo,numplu,fcad,impuesto,depto,nombre,precio,grupo,tipoplu,user1,user2,user3,actualizado,ingredientes FROM Articulos",Conec.dbConnection);
			try
			{
				aoleDbDataAdapter1.Fill(Conec.dbDataSet,"Articulos");
				Conec.dbDataSet.Relations.Add("Art_PLUs",Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["codigo"],Conec.dbDataSet.Tables["Articulos"].Columns["codigo"], false);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine(ex.ToString());
			}
			foreach(System.Data.DataRow myRow in Conec.dbDataSet.Tables[Conec.NombreTabla].Rows)
			{
				// accesodirecto has the "m,dd" form that New_PLUs writes; characters 0 and 3 are
				// both '0' only for "0,00", the unassigned code. Example: "2,02" passes, and its
				// idacceso 14 labels button 13.
				if (myRow["accesodirecto"].ToString().Substring(0,1) != "0" || myRow["accesodirecto"].ToString().Substring(3,1) != "0") 
				{
					iacceso = System.Convert.ToInt16(myRow["idacceso"]);
					System.Windows.Forms.Button aoleDbDataAdapter2 = acceso1.acceso[iacceso-1];
					DataRow[] MyPLU = myRow.GetChildRows(Conec.dbDataSet.Relations["Art_PLUs"]);
					acceso1.acceso[iacceso-1].Text = "P"+string.Format("{0:####0}",Convert.ToInt16(myRow["indice"].ToString()));
					// Tag holds the index, a space and the article name. MyPLU[0] needs a related
					// article, and this loop has no catch.
					acceso1.acceso[iacceso-1].Tag = string.Format("{0:####0}",Convert.ToInt16(myRow["indice"].ToString()))+" "+MyPLU[0]["nombre"].ToString();
          aoleDbDataAdapter2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
				}
			}
			foreach(System.Data.DataRow myRow in myAccesoDS.Tables[tx].Rows)
			{
				// Seller rows use the same code test and button mapping; they run second, so they
				// win any key shared with a PLU.
				if (myRow["accesodirecto"].ToString().Substring(0,1) != "0" || myRow["accesodirecto"].ToString().Substring(3,1) != "0") 
				{					
					iacceso = System.Convert.ToInt16(myRow["idacceso"]);
					System.Windows.Forms.Button aoleDbDataAdapter2 = acceso1.acceso[iacceso-1];
					DataRow[] MyPLU = myRow.GetChildRows(myAccesoDS.Relations["Agent_Vend"]);
					acceso1.acceso[iacceso-1].Text = "V"+string.Format("{0:####0}",Convert.ToInt16(myRow["indice"].ToString()));
					acceso1.acceso[iacceso-1].Tag = string.Format("{0:####0}",Convert.ToInt16(myRow["indice"].ToString()))+" "+MyPLU[0]["nombre"].ToString();
					aoleDbDataAdapter2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
				}
			}
		}
		/// <summary>
		/// Writes the direct-access buttons to ejecuta.txt as six GA lines of twelve keys. Line i
		/// starts with i padded to six digits plus GAXXXX, and each key adds a type field and an
		/// index field. acceso1.acceso needs at least 72 entries, since m runs from 0 to 71.
		/// </summary>
		private void Guardar_Acceso()
		{
			try
			{
				FileStream DatosEnvio = new FileStream(Global.appPath+"\\ejecuta.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
				using (StreamWriter fs = new StreamWriter(DatosEnvio))
				{
					int m = 0;
					pro = new proceso(this.acceso1.acceso.Length);
					pro.Show();
					for (int i=1;i<=6;i++) 
					{
						//Tipo de accion GA;
						G.frame=i.ToString().PadLeft(6,'0')+"GAXXXX";
						for (int j=1;j<=12;j++) 
						{
							pro.UpdateProgress(1,Global.M_Error[128,Global.idioma].ToString()+m.ToString()+Global.M_Error[129,Global.idioma].ToString());
							if (acceso1.acceso[m].Text.Length > 0) 
							{
								// The "V" or "P" prefix becomes the type 1 or 0 and Substring(1)
								// keeps the index. An empty button writes an empty field.
								G.frame=G.frame+(acceso1.acceso[m].Text[0]=='V' ? "1" : "0")+'\t'+acceso1.acceso[m].Text.Substring(1)+'\t';
							}
							else
							{
								G.frame=G.frame+"0"+'\t'+""+'\t';
							}
							m=m+1;
						}
						// Each line is written even when all twelve of its keys are empty.
						fs.WriteLine(G.frame);
					}			
					fs.Close();
				}
				DatosEnvio.Close();
				pro.Close();
			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message);
			}
		}
		/// <summary>
		/// Appends the descriptions in Global.ingred[1] to [500] to fs, five per line. Each entry
		/// is the number padded to three digits and the adjusted text, each followed by a tab, and
		/// each line starts with its entry count and GIXXXX. Seven ingredients give a 000005GIXXXX
		/// line and a 000002GIXXXX line. Null or empty entries are skipped.
		/// </summary>
		private void Guardar_Ingredientes(StreamWriter fs)
		{
			int xtx=0;
			// Starts from an empty G.frame, because the text builder is shared with the PLU
			// writers.
			G.frame="";
			try
			{
				for (int i = 1; i <= 500; i++) 
				{
					if (Global.ingred[i] != null) 
					{
						if(Global.ingred[i].Length!=0)
						{
							string tx = i.ToString().PadLeft(3,'0');
							G.frame= G.frame+tx+'\t'+G.validar_salida(Global.ingred[i].ToString(),2)+'\t';
							pro.UpdateProgress(1,Global.M_Error[130,Global.idioma].ToString()+i.ToString());
							xtx=xtx+1;
							if(xtx>=5)
							{							
								String imsg=xtx.ToString().PadLeft(6,'0')+"GIXXXX";
								fs.WriteLine(imsg+G.frame);
								G.frame="";
								xtx=0;
							}
						}
					}
				}
				if(xtx<5 && xtx!=0){					
					String imsg=xtx.ToString().PadLeft(6,'0')+"GIXXXX";
					fs.WriteLine(imsg+G.frame);
					G.frame="";xtx=0;
				}
			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message);
			}
		}
		/// <summary>
		/// Moves label5 to the pointer, then starts a drag of it. Text is "P" plus the first
		/// selected row's index, and Tag is the index and name: the same layout acceso1_Load gives
		/// a PLU key.
		/// </summary>
		private void lsVplu_MouseDown(object sender, MouseEventArgs e)
		{
			ListView myListView = (ListView) sender;
			myListView.Select();
			if (myListView.SelectedItems.Count > 0 && e.Button == MouseButtons.Left) 
			{
				label5.Left = e.X + myListView.Left;
				label5.Top = e.Y + myListView.Top;
				label5.Text = "P"+myListView.SelectedItems[0].Text;
				label5.Tag = myListView.SelectedItems[0].Text+" "+myListView.SelectedItems[0].SubItems[2].Text;
				label5.DoDragDrop(label5,DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll);
			}			
		}
		/// <summary>
		/// The same drag as lsVplu_MouseDown, started while the left button moves over a selection.
		/// It is hooked only while the access panel view is active, and DoDragDrop does not return
		/// until the drop ends.
		/// </summary>
		private void lsVplu_MouseMove(object sender , MouseEventArgs e)
		{
			ListView myListView = (ListView) sender;
			myListView.Select();
			if (myListView.SelectedItems.Count > 0 && e.Button == MouseButtons.Left) 
			{
				label5.Left = e.X + myListView.Left;
				label5.Top = e.Y + myListView.Top;
				label5.Text = "P"+myListView.SelectedItems[0].Text;
				label5.Tag = myListView.SelectedItems[0].Text+" "+myListView.SelectedItems[0].SubItems[2].Text;
				label5.DoDragDrop(label5,DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll);
			}
		}
		private void lsVplu_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Tags each row with its user_plus slot, then reorders user_plus to follow the rows.
			for (int i = 0; i < lsVplu.Items.Count; i++)
				lsVplu.Items[i].Tag = i;
			// Assigning a sorter sorts the rows at once.
			this.lsVplu.ListViewItemSorter = new ListViewItemComparer(e.Column);
			// orden maps each row's old position (its Tag) to its new one, and sorting orden as
			// keys carries the user_plus slots along. Example: PLU texts 9, 10, 2 sort to 10, 2,
			// 9, so orden is {2, 0, 1} and user_plus becomes the old slots {1, 2, 0}.
			int[] orden = new int[lsVplu.Items.Count];
			for (int i = 0; i < orden.Length; i++)
				orden[(int)lsVplu.Items[i].Tag] = i;
			// Only the first Items.Count slots move; the rest of user_plus keeps its order.
			Array.Sort(orden, Global.user_plus, 0, orden.Length);
			// With no sorter kept, rows added later stay at the end beside their user_plus slot.
			this.lsVplu.ListViewItemSorter = null;
		}
	}
}
