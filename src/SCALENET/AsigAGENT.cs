using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SCALENET
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class AsigAGENT : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label n_scale;
		private System.Windows.Forms.Label txtIPRemoto;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label nserie;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
	    /// <summary>
	    /// Assigned sellers, one row per slot: slot index, seller number, name taken from vendedor,
	    /// and update date.
	    /// </summary>
	    public System.Windows.Forms.ListView lsV1;
		/// <summary>
		/// Every seller in the vendedor table, by number and name; copies into lsV1 are taken from
		/// its selection.
		/// </summary>
		private System.Windows.Forms.ListView lsV2;

		private Global G = new Global();
		/// <summary>
		/// Holds the connection, the DataSet, the current table name and the last SQL text;
		/// CadenaSelect and Condicion are overwritten by each operation, so they are set right
		/// before each use.
		/// </summary>
		private ADOutil Conec = new ADOutil();
		/// <summary>
		/// Each bulk step creates a new proceso sized to its item count, shows it, calls
		/// UpdateProgress once per item and closes it.
		/// </summary>
		private proceso pro = new proceso(0);

		/// <summary>
		/// Next G.user_age entry: Llenar_Vendor writes from it and advances it, CopiarSeleccion
		/// sets it to the chosen slot minus one before New_AGE writes there, and
		/// CopiarSeleccion_Bascula reads entries 0 to nreg-1.
		/// </summary>
		private int nreg = 0;
		/// <summary>
		/// Scale number, read from Basculas by remote IP, or taken from the n_scale label in group
		/// mode.
		/// </summary>
		private int nbas = 0;
		/// <summary>
		/// Slot occupancy: indice[i] is i while slot i holds a seller and 0 while it is free.
		/// CopiarSeleccion searches slots from 1, and only slots below 21 are accepted.
		/// </summary>
		private int[] indice = new int[21];

		/// <summary>
		/// Drop-down of toolbar button 0; toolBar1_ButtonMenuClick tells its two items apart by
		/// position, so their order matters.
		/// </summary>
		private System.Windows.Forms.ContextMenu MenuScale = new System.Windows.Forms.ContextMenu();

		/// <summary>
		/// Bound to the seller table in the constructor; its Count decides whether Llenar_Vendor
		/// runs.
		/// </summary>
		private System.Windows.Forms.CurrencyManager cmRegister;
		private System.Data.OleDb.OleDbConnection dbConnection;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter1;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label5;

		private System.ComponentModel.IContainer components;
		private Acceso acceso1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ImageList imageList1;
		public System.Windows.Forms.Form Owner1;

		/// <summary>
		/// Places the form borderless inside the given rectangle, moved 10 right and 50 down and
		/// shrunk by 3 and 5, sets up both list views, and loads the seller table. In group mode
		/// the table is Grupos_Age filtered by idgpo; otherwise the scale's idbas is looked up in
		/// Basculas by remote IP and Vendedores is filtered by it.
		/// </summary>
		public AsigAGENT(int x, int y, int ancho, int alto)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// acceso1_Load is also called directly by toolbar button 3 to refresh the key pad.
			this.acceso1.Load += new System.EventHandler(this.acceso1_Load);

			// lsV2 is the drag source here; the lsV1 drag handlers are attached only while toolbar
			// button 3 is active.
			this.lsV2.MouseDown += new MouseEventHandler(this.lsV2_MouseDown);
			this.lsV1.DoubleClick += new EventHandler(this.lsV1_DoubleClick);
			this.lsV2.DoubleClick += new EventHandler(this.lsV2_DoubleClick);
			this.lsV1.KeyDown += new KeyEventHandler(this.lsV1_KeyDown);
			this.lsV1.ColumnClick += new ColumnClickEventHandler(this.lsV1_ColumnClick);

			// Item 0 writes and sends the seller frame and item 1 the key frames; the captions
			// come from the message table in the current language.
			this.MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[135,Global.idioma].ToString(), new System.EventHandler(this.toolBar1_ButtonMenuClick)));
			this.MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[129,Global.idioma].ToString(), new System.EventHandler(this.toolBar1_ButtonMenuClick)));
			this.toolBarButton1.DropDownMenu = this.MenuScale;

			this.Location = new System.Drawing.Point(x+10,y+50);
			this.Size = new System.Drawing.Size(ancho-3, alto-5);
			this.TransparencyKey = System.Drawing.Color.Empty;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.txtIPRemoto.Text = NETWORK.txtRemotoIP2.ToString();
			this.nserie.Text = Global.Nserie;
			// Kept in group mode and read back as nbas; otherwise the Basculas lookup below
			// replaces it.
			this.n_scale.Text = Global.nidbas.ToString();
			this.ControlBox = false;

			lsV1.View = View.Details;
			lsV1.FullRowSelect = true;
			lsV1.GridLines = false;
			lsV1.LabelEdit = false;
			lsV1.HideSelection = false;
			lsV1.Clear();
			// Global.idioma 0 gives Spanish headers, any other value English ones.
			if (Global.idioma==0)
			{
				lsV1.Columns.Add("Numero", 50, HorizontalAlignment.Center);
				lsV1.Columns.Add("#Refer", 50, HorizontalAlignment.Center);
				lsV1.Columns.Add("Nombre", 130, HorizontalAlignment.Left);
				lsV1.Columns.Add("Actualizacion", 80, HorizontalAlignment.Center);
			}
			else
			{
				lsV1.Columns.Add("Number", 50, HorizontalAlignment.Center);
				lsV1.Columns.Add("#Refer", 50, HorizontalAlignment.Center);
				lsV1.Columns.Add("Name", 130, HorizontalAlignment.Left);
				lsV1.Columns.Add("Update", 80, HorizontalAlignment.Center);
			}

			lsV2.View = View.Details;
			lsV2.FullRowSelect = true;
			lsV2.GridLines = false;
			lsV2.LabelEdit = false;
			lsV2.AllowColumnReorder = true;  
			lsV2.Clear();
			lsV2.Columns.Add("#Refer", 60, HorizontalAlignment.Left);
			if (Global.idioma==0)
			{
				lsV2.Columns.Add("Nombre", 130, HorizontalAlignment.Left);
			}
			else
			{
				lsV2.Columns.Add("Name", 130, HorizontalAlignment.Left);
			}

			Conec.ArchivoDatos = Global.DATABASE;
			Conec.CadenaConexion = @"Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source= " +Conec.ArchivoDatos+ @";Mode=Share Deny None;Extended Properties='';Jet OLEDB:System database='';Jet OLEDB:Registry Path='';Jet OLEDB:Database Password='';Jet OLEDB:Engine Type=1;Jet OLEDB:Database Locking Mode=0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transactions=1;Jet OLEDB:New Database Password='';Jet OLEDB:Create System Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";

			try
			{
				if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
				{
					Conec.NombreTabla = "Grupos_Age";
					Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE(idgpo = " +NETWORK.GrupoRemoto + ") ORDER BY indice";
					Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
					// Convert.ToInt16 throws on a non-numeric label; the outer catch then shows
					// the message and both lists stay empty.
					nbas = Convert.ToInt16(n_scale.Text);
				}
				else
				{
					//Averigua cual basculas es la actual
					OleDbDataReader reader = Conec.Obtiene_Dato( "SELECT ip,idbas FROM Basculas WHERE (ip = '"+Comillas(txtIPRemoto.Text)+"')", Conec.CadenaConexion);
					// If no scale has this IP, nbas stays 0 and n_scale keeps the global number,
					// so Vendedores is filtered by that number.
					if (reader.Read())
					{
						nbas = reader.GetInt16(1);
						// The key panel saves the keys of this scale's sellers under AsigPLU.nbas2.
						AsigPLU.nbas2 = nbas;
						n_scale.Text = reader.GetInt16(1).ToString();
					}
					reader.Close();

					Conec.NombreTabla = "Vendedores";
					// Rows come ordered by indice; CopiarSeleccion takes one past the last row's
					// indice as its default slot.
					Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE(idbas = " + Convert.ToInt16(n_scale.Text)+ ") ORDER BY indice";
					Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
				}
				//Abrir la tabla de descripciones
				OleDbDataAdapter myadapter1 = new OleDbDataAdapter ("SELECT * FROM vendedor", Conec.dbConnection);
				try
				{
					myadapter1.Fill(Conec.dbDataSet, "vendedor");
					// If the fill or the relation fails, the error only goes to the console and
					// loading continues. Llenar_Vendor needs Agent_Vend to exist. It only looks
					// names up, so it has no constraints: those would keep CopiarSeleccion from
					// dropping its key on numero once every seller is on the scale.
					Conec.dbDataSet.Relations.Add("Agent_Vend", 
						Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["numero"], 
						Conec.dbDataSet.Tables["vendedor"].Columns["numero"], false);
				}
				catch(Exception e)
				{
					Console.WriteLine(e.ToString());
				}
				// All slots start free; Llenar_Vendor marks the loaded ones.
				for (int i = 0; i < 21; i++)
				{
					indice[i] = 0;
				}


				// The binding's Count is the number of loaded seller rows; with none, only lsV2 is
				// filled.
				cmRegister=(CurrencyManager)this.BindingContext[ Conec.dbDataSet, Conec.NombreTabla ];
				cmRegister.Position=0;
				if (cmRegister.Count>0)
				{
					// One progress step per assigned row plus one per seller, matching the single
					// UpdateProgress call per row in Llenar_Vendor and Llenar_Agentes.
					pro = new proceso(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count + Conec.dbDataSet.Tables["vendedor"].Rows.Count);
					pro.Show();

					nreg = 0;
					Llenar_Vendor();
					Llenar_Agentes();
					pro.Close();
				}
				else
				{
					pro = new proceso(Conec.dbDataSet.Tables["vendedor"].Rows.Count);
					pro.Show();
					Llenar_Agentes();
					pro.Close();

				}
			}
			catch(OleDbException ex)
			{
				// OleDb errors go to Conec.ShowErrors and any other error to a message box; either
				// way the form opens with whatever was loaded before the failure.
				Conec.ShowErrors(ex);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message.ToString());
			}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AsigAGENT));
			this.n_scale = new System.Windows.Forms.Label();
			this.txtIPRemoto = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nserie = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lsV1 = new System.Windows.Forms.ListView();
			this.lsV2 = new System.Windows.Forms.ListView();
			this.dbConnection = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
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
			this.SuspendLayout();
			// 
			// n_scale
			// 
			this.n_scale.AccessibleDescription = ((string)(resources.GetObject("n_scale.AccessibleDescription")));
			this.n_scale.AccessibleName = ((string)(resources.GetObject("n_scale.AccessibleName")));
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
			// txtIPRemoto
			// 
			this.txtIPRemoto.AccessibleDescription = ((string)(resources.GetObject("txtIPRemoto.AccessibleDescription")));
			this.txtIPRemoto.AccessibleName = ((string)(resources.GetObject("txtIPRemoto.AccessibleName")));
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
			// nserie
			// 
			this.nserie.AccessibleDescription = ((string)(resources.GetObject("nserie.AccessibleDescription")));
			this.nserie.AccessibleName = ((string)(resources.GetObject("nserie.AccessibleName")));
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
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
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
			// label4
			// 
			this.label4.AccessibleDescription = ((string)(resources.GetObject("label4.AccessibleDescription")));
			this.label4.AccessibleName = ((string)(resources.GetObject("label4.AccessibleName")));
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
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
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
			// lsV1
			// 
			this.lsV1.AccessibleDescription = ((string)(resources.GetObject("lsV1.AccessibleDescription")));
			this.lsV1.AccessibleName = ((string)(resources.GetObject("lsV1.AccessibleName")));
			this.lsV1.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lsV1.Alignment")));
			this.lsV1.AllowColumnReorder = true;
			this.lsV1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsV1.Anchor")));
			this.lsV1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsV1.BackgroundImage")));
			this.lsV1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsV1.Dock")));
			this.lsV1.Enabled = ((bool)(resources.GetObject("lsV1.Enabled")));
			this.lsV1.Font = ((System.Drawing.Font)(resources.GetObject("lsV1.Font")));
			this.lsV1.GridLines = true;
			this.lsV1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsV1.ImeMode")));
			this.lsV1.LabelWrap = ((bool)(resources.GetObject("lsV1.LabelWrap")));
			this.lsV1.Location = ((System.Drawing.Point)(resources.GetObject("lsV1.Location")));
			this.lsV1.Name = "lsV1";
			this.lsV1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsV1.RightToLeft")));
			this.lsV1.Size = ((System.Drawing.Size)(resources.GetObject("lsV1.Size")));
			this.lsV1.TabIndex = ((int)(resources.GetObject("lsV1.TabIndex")));
			this.lsV1.Text = resources.GetString("lsV1.Text");
			this.toolTip1.SetToolTip(this.lsV1, resources.GetString("lsV1.ToolTip"));
			this.lsV1.Visible = ((bool)(resources.GetObject("lsV1.Visible")));
			// 
			// lsV2
			// 
			this.lsV2.AccessibleDescription = ((string)(resources.GetObject("lsV2.AccessibleDescription")));
			this.lsV2.AccessibleName = ((string)(resources.GetObject("lsV2.AccessibleName")));
			this.lsV2.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lsV2.Alignment")));
			this.lsV2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsV2.Anchor")));
			this.lsV2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsV2.BackgroundImage")));
			this.lsV2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsV2.Dock")));
			this.lsV2.Enabled = ((bool)(resources.GetObject("lsV2.Enabled")));
			this.lsV2.Font = ((System.Drawing.Font)(resources.GetObject("lsV2.Font")));
			this.lsV2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsV2.ImeMode")));
			this.lsV2.LabelWrap = ((bool)(resources.GetObject("lsV2.LabelWrap")));
			this.lsV2.Location = ((System.Drawing.Point)(resources.GetObject("lsV2.Location")));
			this.lsV2.Name = "lsV2";
			this.lsV2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsV2.RightToLeft")));
			this.lsV2.Size = ((System.Drawing.Size)(resources.GetObject("lsV2.Size")));
			this.lsV2.TabIndex = ((int)(resources.GetObject("lsV2.TabIndex")));
			this.lsV2.Text = resources.GetString("lsV2.Text");
			this.toolTip1.SetToolTip(this.lsV2, resources.GetString("lsV2.ToolTip"));
			this.lsV2.Visible = ((bool)(resources.GetObject("lsV2.Visible")));
			// 
			// dbConnection
			// 
			this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-p" +
				"ls6\\PLSLIGHT\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\database.mdb;Mode=Share Deny" +
				" None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Pat" +
				"h=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=5;Jet OLEDB:Database L" +
				"ocking Mode=1;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transacti" +
				"ons=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System Database=False;Je" +
				"t OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet O" +
				"LEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";
			// 
			// oleDbDataAdapter1
			// 
			this.oleDbDataAdapter1.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										new System.Data.Common.DataTableMapping("Table", "Vendedores", new System.Data.Common.DataColumnMapping[] {
																																																						  new System.Data.Common.DataColumnMapping("numero", "numero"),
																																																						  new System.Data.Common.DataColumnMapping("Grupo", "Grupo"),
																																																						  new System.Data.Common.DataColumnMapping("Index", "Index"),
																																																						  new System.Data.Common.DataColumnMapping("Bascula", "Bascula"),
																																																						  new System.Data.Common.DataColumnMapping("ip", "ip"),
																																																						  new System.Data.Common.DataColumnMapping("idbas", "idbas"),
																																																						  new System.Data.Common.DataColumnMapping("numvend", "numvend"),
																																																						  new System.Data.Common.DataColumnMapping("actualizado", "actualizado"),
																																																						  new System.Data.Common.DataColumnMapping("pendiente", "pendiente"),
																																																						  new System.Data.Common.DataColumnMapping("accesodirecto", "accesodirecto"),
																																																						  new System.Data.Common.DataColumnMapping("idacceso", "idacceso")})});
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO Vendedores(accesodirecto, actualizado, Bascula, Grupo, idacceso, idba" +
				"s, [Index], ip, numero, numvend, pendiente) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
				", ?)";
			this.oleDbInsertCommand1.Connection = this.dbConnection;
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("accesodirecto", System.Data.OleDb.OleDbType.VarWChar, 4, "accesodirecto"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("actualizado", System.Data.OleDb.OleDbType.DBDate, 0, "actualizado"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Bascula", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "Bascula", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Grupo", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "Grupo", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("idacceso", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "idacceso", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("idbas", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "idbas", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Index", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "Index", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ip", System.Data.OleDb.OleDbType.VarWChar, 15, "ip"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("numero", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "numero", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("numvend", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "numvend", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("pendiente", System.Data.OleDb.OleDbType.Boolean, 2, "pendiente"));
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT accesodirecto, actualizado, Bascula, Grupo, idacceso, idbas, [Index], ip, " +
				"numero, numvend, pendiente FROM Vendedores";
			this.oleDbSelectCommand1.Connection = this.dbConnection;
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
			// acceso1
			// 
			this.acceso1.AccessibleDescription = ((string)(resources.GetObject("acceso1.AccessibleDescription")));
			this.acceso1.AccessibleName = ((string)(resources.GetObject("acceso1.AccessibleName")));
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
			// AsigAGENT
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.acceso1);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lsV1);
			this.Controls.Add(this.lsV2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.n_scale);
			this.Controls.Add(this.txtIPRemoto);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.nserie);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.toolBar1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AsigAGENT";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
		/// a''b. Null stays null.
		/// </summary>
		private static string Comillas(string valor)
		{
			return valor == null ? null : valor.Replace("'", "''");
		}
		/// <summary>
		/// Adds one lsV1 row per loaded seller row in table order, marks its slot in indice and
		/// copies its fields into G.user_age from entry nreg on. The name comes from the row's
		/// Agent_Vend children; if that relation was not created, GetChildRows fails on the first
		/// row and the catch shows the error.
		/// </summary>
		private void Llenar_Vendor()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				foreach (DataRow myrow in Conec.dbDataSet.Tables[Conec.NombreTabla].Rows)
				{
					// Create an instance of ListViewItem. 
					ListViewItem li = new ListViewItem(myrow["indice"].ToString());
					li.SubItems.Add(myrow["numero"].ToString());
					string codigo = myrow["numero"].ToString();
					// The indice value is used as the array position, so it must lie in 0 to 20; a
					// larger value throws and ends the fill.
					indice[Convert.ToInt16(myrow["indice"].ToString())] = Convert.ToInt16(myrow["indice"].ToString());

					G.user_age[nreg].indice = myrow["indice"].ToString();
					G.user_age[nreg].codigo = codigo;
					G.user_age[nreg].numplu = myrow["numero"].ToString();
					G.user_age[nreg].accesodirecto = myrow["accesodirecto"].ToString();
					G.user_age[nreg].idacceso  = myrow["idacceso"].ToString();
					// depto holds idgpo; New_AGE writes the group number into the same field.
					G.user_age[nreg].depto  = myrow["idgpo"].ToString();


					// With no matching vendedor row no name subitem is added, so the update date
					// lands in the name column; several matches add several subitems.
					foreach(DataRow myrows in myrow.GetChildRows(Conec.dbDataSet.Relations["Agent_Vend"]))
					{
						li.SubItems.Add(myrows["nombre"].ToString());
					}
					li.SubItems.Add(myrow["actualizado"].ToString());

					// Ad the item to the list view. 
					lsV1.Items.Add(li);
					pro.UpdateProgress(1,Global.M_Error[124,Global.idioma].ToString());
					nreg++;
				}
				this.Cursor = Cursors.Default;
			}			
			catch (Exception e) 
			{
				MessageBox.Show(e.Message.ToString());
			}
		}
		/// <summary>
		/// Reads every seller straight from the database in number order and adds number and name
		/// to lsV2, matching fields by name so the SELECT's column order does not matter. It has no
		/// catch of its own, so a failed read, or a null name passed to GetString, goes to the
		/// caller's catch.
		/// </summary>
		private void Llenar_Agentes()
		{
			string cadena = "SELECT numero,nombre FROM vendedor ORDER BY numero";
			OleDbDataReader reader = Conec.Obtiene_Dato(cadena, Conec.CadenaConexion);
			while (reader.Read())
			{
				ListViewItem li = new ListViewItem();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i) == "numero")
					{
						li.Text = reader.GetInt16(i).ToString();
					}
					if (reader.GetName(i) == "nombre")
					{
						li.SubItems.Add(reader.GetString(i));
					}
				}
				lsV2.Items.Add(li);
				pro.UpdateProgress(1,Global.M_Error[124,Global.idioma].ToString());
			}
			reader.Close();
		}
		void lsV1_DoubleClick(object sender, System.EventArgs e)
		{
		}
		private void lsV2_DoubleClick(object sender, System.EventArgs e)
		{
			Ver_AGE();
		}
		/// <summary>
		/// Looks up the seller selected in lsV2 and hands it to a new WAGENT through Global.ncod
		/// and Global.Nserie, placed at a sixth of this form's width and height. With nothing
		/// selected, SelectedItems[0] throws and the error message is shown.
		/// </summary>
		private void Ver_AGE()
		{			
			int medioy = this.Size.Height / 6;
			int mediox = this.Size.Width / 6;
			
			string cadena;
			try
			{
				cadena = "SELECT numero,nombre FROM vendedor WHERE ( numero = " + Convert.ToInt16(lsV2.SelectedItems[0].Text) + ")";
				OleDbDataReader reader = Conec.Obtiene_Dato(cadena, Conec.CadenaConexion);
				while (reader.Read())
				{
					for (int i = 0; i < reader.FieldCount; i++)
					{
						if (reader.GetName(i) == "numero")
						{
							Global.ncod = reader.GetInt16(i);
						}
						if (reader.GetName(i) == "nombre")
						{
							// This replaces the Global.Nserie value the constructor put in the
							// nserie label.
							Global.Nserie = reader.GetString(i);
						}
					}
				}
				reader.Close();

				WAGENT AddManualForm = new WAGENT( mediox, medioy, 2);
				AddManualForm.Show();
			}
			catch(Exception e)
			{
				MessageBox.Show(Global.M_Error[55,Global.idioma].ToString()+e.Message);
			}
		}
		/// <summary>
		/// Delete asks and removes the selected slots, Enter calls Ver_AGE, Insert asks and copies
		/// the sellers selected in lsV2, and F5 clears lsV1 and refills it from the DataSet.
		/// </summary>
		private void lsV1_KeyDown(object sender, KeyEventArgs e)
		{
			ListView nn = (ListView)sender;
			if (e.KeyCode == System.Windows.Forms.Keys.Delete)
			{
				DialogResult result1 = MessageBox.Show(Global.M_Error[39,Global.idioma].ToString() ,"", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(result1 == DialogResult.Yes)
				{ 
					Borrar_AGE(nn); 
				}
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				Ver_AGE();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Insert)
			{
				DialogResult result1 = MessageBox.Show(Global.M_Error[40,Global.idioma].ToString(),"Copiar Vendedores a la lista", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(result1 == DialogResult.Yes)
				{
					CopiarSeleccion();
				}
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5)
			{
				for (int i=0; i<lsV1.Items.Count ; i++)
				{
					lsV1.Items.RemoveAt(i);
					lsV1.Items.Clear();
				}
				Llenar_Vendor();
			}

		}
		/// <summary>
		/// Deletes every selected lsV1 slot: its row is found in the DataSet by indice, deleted
		/// there and in the database, and the slot is freed; then the selected items leave the
		/// list. The indice primary key exists only for the Find calls and is cleared afterwards,
		/// because CopiarSeleccion sets its own key on numero.
		/// </summary>
		private void Borrar_AGE(ListView indi)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			int nn = 0;
			int n = lsV1.Items.Count;

			try
			{
				pro = new proceso(lsV1.SelectedIndices.Count);
				pro.Show();

				DataTable dt = Conec.dbDataSet.Tables[Conec.NombreTabla];
				// Setting the key throws if two rows share an indice; the catch then shows the
				// error and nothing is deleted.
				dt.PrimaryKey = new DataColumn[] { Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["indice"]};
				string codigo;

				{
					for (nn = 0; nn < n; nn++)
					{
						codigo = lsV1.Items[nn].Text;
						// The DELETE text is built for every item but only runs for selected items
						// whose row exists. It matches by remote IP and index, plus the group in
						// group mode.
						Conec.Condicion = "( ip = '"+ Comillas(NETWORK.txtRemotoIP2) +"') AND ( indice = " + Convert.ToInt16(codigo)+")";
						if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
							Conec.Condicion += " AND ( idgpo = " + Convert.ToInt16(NETWORK.GrupoRemoto) + ")";
						Conec.CadenaSelect="DELETE * FROM "+ Conec.NombreTabla + " WHERE " + Conec.Condicion;
						if(lsV1.Items[nn].Selected == true)
						{
							// Find the row using the Find method, using the primary key values.
							DataRow foundRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(codigo));
							if(foundRow != null)
							{
								// Delete the row.
								foundRow.Delete();
								// Frees the slot for the next CopiarSeleccion.
								indice[Convert.ToInt32(codigo)] = 0;
								Conec.EliminarReader(Conec.CadenaConexion,Conec.CadenaSelect,Conec.NombreTabla);
							}
							pro.UpdateProgress(1,Global.M_Error[19,Global.idioma].ToString() + codigo);
						}
					}
				}
				// AcceptChanges below removes the rows marked deleted, so Rows.Count and the last
				// row seen by CopiarSeleccion no longer include them.
				pro.Close();

				// Accept the changes.
				Conec.dbDataSet.Tables[Conec.NombreTabla].AcceptChanges();
				// Set the primary key to None to accept duplicate keys.
				Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey = null;
				
				// Items are removed only after the data loop, which walks positions that removal
				// would shift; here nn advances only past items that stay.
				nn = 0;
				while (nn < lsV1.Items.Count)
				{
					if(lsV1.Items[nn].Selected == true)
					{
						lsV1.Items[nn].Remove();
					}
					else
					{
						nn++;
					}
				}	
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// Deletes the row whose primary key equals indice and runs sele through
		/// Conec.EliminarReader; returns false and runs nothing when no row matches. The table must
		/// already have a primary key, or Find throws.
		/// </summary>
		public bool Del(ref CurrencyManager cmRegister,string sele,string indice)
		{
			// Find the row using the Find method, using the primary key values.
			DataRow foundRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(indice));
			if(foundRow != null)
			{
				foundRow.Delete();
				Conec.EliminarReader(Conec.CadenaConexion,sele,Conec.NombreTabla);
				return true;
			}
			else
				return false;
		}
		/// <summary>
		/// Writes ejecuta.txt as a single line holding the 20-slot seller frame built below;
		/// FileMode.Create truncates any earlier file. Any error is shown in a message box.
		/// </summary>
		private void GravarAGE_Archivo(int i, int op)
		{
			try
			{
				using (FileStream fs = new FileStream(@Global.appPath + @"\ejecuta.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite))
				{
					using (StreamWriter m2 = new StreamWriter(fs))
					{
						pro = new proceso(20);
						pro.Show();

						G.frame = "000000GVXXXX";
						for (int n = 1; n <= 20; n++)
						{
							pro.UpdateProgress(1,Global.M_Error[126,Global.idioma].ToString() + n);
							// Slot n takes the name of the first of the i list items whose index is
							// n, and an empty name when none has it. With i = 1 and an item at index
							// 3, the frame is "000000GVXXXX01\t\t02\t\t03\t<name>\t04\t\t…".
							// Indices past 20 are not written.
							int k = 0;
							while (k < i && Convert.ToInt32(lsV1.Items[k].Text) != n)
								k++;
							if (k < i)
							{
								// The name is read from subitem 2, the name column as
								// Llenar_Vendor and CopiarSeleccion lay rows out.
								G.frame = G.frame  + lsV1.Items[k].Text.PadLeft(2,'0') + '\t' + G.validar_salida(lsV1.Items[k].SubItems[2].Text,2) + '\t';
							}
							else
							{
								G.frame = G.frame + n.ToString().PadLeft(2,'0') + '\t' + "" + '\t';
							}
						}
						m2.WriteLine(G.frame);
						m2.Close();
						pro.Close();
					}
					fs.Close();
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message.ToString());
			}
		}
		/// <summary>
		/// Adds each seller selected in lsV2 that the table does not hold yet to a free slot
		/// through New_AGE and lists it in lsV1. A seller already present is found with a temporary
		/// primary key on numero and reported by message; the key is cleared at the end so
		/// Borrar_AGE can key the table on indice.
		/// </summary>
		private void CopiarSeleccion()
		{
			int indi = 0;
			int n = lsV2.Items.Count;
			bool bRes;

			// Uses the scale number shown in n_scale, not the nbas field.
			int nbas = Convert.ToInt16(n_scale.Text);

			pro = new proceso(lsV2.SelectedItems.Count);
			pro.Show();

			DataTable dt = Conec.dbDataSet.Tables[Conec.NombreTabla];
			// Set the primary key to accept only unique keys.
			dt.PrimaryKey = new DataColumn[] { Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["numero"]};

			for (int nn = 0; nn < n; nn++)
			{
				if (lsV2.Items[nn].Selected)
				{
					string codigo = lsV2.Items[nn].Text;
					string descri = lsV2.Items[nn].SubItems[1].Text;
					bRes = false;
					int nlen = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count;
					if (nlen != 0)
					{
						// Default slot is one past the last row's indice: with rows at slots 1, 2
						// and 3 it is 4.
						indi = Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[nlen-1]["indice"].ToString()) + 1;
					}
					else
					{
						indi = 1;
					}
					DataRow foundRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(codigo));
					if(foundRow != null)
					{
						bRes = true;
					}
					else
					{
						bRes = false;
					}
					if (bRes == false)
					{
					    //buscar indice disponible
						for (int i=1;i<=nlen;i++)
						{
							// The first free slot among 1 to nlen replaces the default: with rows
							// at 1 and 3 (nlen 2), slot 2 is free and is taken. When all of 1 to
							// nlen are taken the default stays.
							if (indice[i] == 0)
							{
								indi = i;
								break;
							}
						}
						// New_AGE writes G.user_age at nreg, so slot 2 fills entry 1.
						nreg = indi-1;

						// Only slots 1 to 20 are written; with all 20 taken the default is 21 and
						// the seller is passed over without a message.
						if (indi < 21)
						{
							if (New_AGE(codigo, ref indi, ref nbas) == true)
							{
								ListViewItem li = new ListViewItem(indi.ToString());
								li.SubItems.Add(codigo);
								li.SubItems.Add(descri);
								// Ad the item to the list view.
								lsV1.Items.Add(li);

								pro.UpdateProgress(1,Global.M_Error[20,Global.idioma].ToString() + indi.ToString());
								// Marks the slot taken so the next seller in the same pass gets
								// another one.
								indice[indi] = indi;
							}
						}
					}
					else
					{
						MessageBox.Show( Global.M_Error[42,Global.idioma].ToString() +codigo );
					}
				}
			}
			// The added rows were already written by New_AGE, so AcceptChanges only marks them
			// unchanged.
			Conec.dbDataSet.Tables[Conec.NombreTabla].AcceptChanges();
			Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey = null;
			pro.Close();
		}
		/// <summary>
		/// Puts seller codigo in slot indi of the scale's (or group's) seller table, in the
		/// DataSet, the database and G.user_age[nreg]. Sellers get no direct-access key here
		/// ("0,00"); keys are placed with the Acceso pad. Returns false if the write fails.
		/// </summary>
		private bool New_AGE(string codigo, ref int indi, ref int nbas)
		{
			string acceso = "0,00";
			short grupo = Convert.ToInt16(NETWORK.GrupoRemoto);
			try
			{
				// The INSERT is issued before the DataSet row is added, so if it throws the
				// DataSet and G.user_age are left as they were. idgpo always gets
				// NETWORK.GrupoRemoto, also outside group mode, and actualizado the date part of
				// G.MyDateShort.
				WBASC.Ejecutar(Conec.CadenaConexion, "INSERT INTO " + Conec.NombreTabla +
					" (indice,idbas,ip,numero,accesodirecto,idacceso,actualizado,idgpo) VALUES (?,?,?,?,?,?,?,?)",
					(short)indi, (short)nbas, NETWORK.txtRemotoIP2, Convert.ToInt16(codigo), acceso, (short)0, G.MyDateShort.Date, (int)grupo);
				DataRow myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].NewRow();
				myRow["indice"] = indi;
				myRow["idbas"] = nbas;
				myRow["ip"] = NETWORK.txtRemotoIP2;
				myRow["numero"] = Convert.ToInt16(codigo);
				myRow["accesodirecto"] = acceso;
				myRow["idacceso"] = 0;
				myRow["actualizado"] = G.MyDateShort.Date;
				myRow["idgpo"] = grupo;
				Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Add(myRow);
				G.user_age[nreg].indice = indi.ToString();
				G.user_age[nreg].codigo = codigo;
				G.user_age[nreg].numplu = codigo;
				G.user_age[nreg].accesodirecto = acceso;
				G.user_age[nreg].idacceso = "0";
				G.user_age[nreg].depto = grupo.ToString();
				return true;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				return false;
			}
		}
		/// <summary>
		/// Writes the first nreg entries of G.user_age into Vendedores for the scale given by n_ip
		/// and n_idbas, showing the slot and serie in txtStatus as it goes. Depending on whether
		/// that scale already has a seller row, each entry is inserted at its own slot or updates
		/// the row at that slot for the current remote IP.
		/// </summary>
		private void CopiarSeleccion_Bascula(string n_ip,string n_idbas, string serie)
		{
			bool bRes = false;

			int nbas = Convert.ToInt16(n_scale.Text);

			int index = 0;
			string cadena, codigo;
			int idacces;
			String acceso;
			for (int n = 0; n < nreg; n++)
			{
				index = Convert.ToInt32(G.user_age[n].indice);
				codigo = G.user_age[n].codigo;
				acceso = G.user_age[n].accesodirecto;
				idacces  = Convert.ToInt16(G.user_age[n].idacceso);

				txtStatus.Text = Global.M_Error[20,Global.idioma] + index.ToString() + Global.M_Error[21,Global.idioma]+serie;
				txtStatus.Refresh();
				cadena = "SELECT indice,numero FROM Vendedores WHERE ( idbas  = " + Convert.ToInt32(n_idbas) + " AND ip = '"+ Comillas(n_ip) +"')";

				OleDbDataReader reader = Conec.Obtiene_Dato(cadena, Conec.CadenaConexion);
				if (reader.Read())
				{
					bRes = true;
				}
				else
				{
					bRes = false;									
				}
				reader.Close();
				if (bRes == false)
				{
					// Slots of 21 and up are not inserted.
					if (index <21)
					{
						// Dates go in as #MM/dd/yyyy# in the invariant culture, the Jet date
						// literal form, so the local date format does not matter; text values pass
						// through Comillas.
						cadena = "INSERT INTO Vendedores (indice,idbas,ip,numero,accesodirecto,idacceso,actualizado,idgpo) VALUES( " + index + "," + Convert.ToInt32(n_idbas) + ",'" + Comillas(n_ip) + "'," + Convert.ToInt32(codigo) + ",'"+Comillas(acceso)+"',"+idacces+",#"+G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#,"+nbas+")";						
						Conec.InsertarReader(Conec.CadenaConexion, cadena, "Vendedores");				
					}
				}
				else
				{
					Conec.Condicion = "(ip = '"+ Comillas(txtIPRemoto.Text) +"') AND (indice = " + index + ")";
					cadena = "UPDATE Vendedores SET numero = " + Convert.ToInt32(codigo) + ",accesodirecto = '"+
						Comillas(acceso)+"',idbas = "+  Convert.ToInt32(n_idbas)+",idacceso = "+ idacces+",actualizado = #" + G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) +
						"#,idgpo = " + nbas + "  WHERE " + Conec.Condicion;
					Conec.ActualizaReader(Conec.CadenaConexion,cadena, "Vendedores");	
				}
			}
		}
		/// <summary>
		/// Closes Conec's connection before the form.
		/// </summary>
		private void AsigAGENT_Close()
		{
			Conec.Desconectar();
			this.Close();
		}

		/// <summary>
		/// Both items end alike: recibe.txt is emptied and a transfer form is created, an Avance
		/// with IP and serial number for each scale of the remote group in turn, or for the single
		/// scale an AvanceSerial when Global.P_COMM is set (not empty, null or "0") and an Avance
		/// otherwise. Item 0 first asks and writes the seller frame with GravarAGE_Archivo; item 1
		/// writes the key frames with Guardar_Acceso.
		/// </summary>
		private void toolBar1_ButtonMenuClick(object sender, System.EventArgs e) 
		{
			System.Windows.Forms.MenuItem menuItem = (System.Windows.Forms.MenuItem) sender; 
			switch (menuItem.Index)
			{
				case 0:
					DialogResult result1 = MessageBox.Show(Global.M_Error[41,Global.idioma].ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result1 == DialogResult.Yes)
					{					
						GravarAGE_Archivo(lsV1.Items.Count ,1);
						if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
						{
							for (int i = 0; i < NETWORK.Lista_Basc.Length; i++)
							{
								if (Convert.ToInt16(NETWORK.GrupoRemoto) == NETWORK.Lista_Basc[i].gpo)
								{
									// FileMode.Create truncates recibe.txt to an empty file before
									// each scale's Avance.
									FileStream fs1 = new FileStream(@Global.appPath + @"\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
									StreamWriter m1 = new StreamWriter(fs1);
									m1.Close();
									new Avance(NETWORK.Lista_Basc[i].ip, 1, NETWORK.Lista_Basc[i].nserie);
									// Waits three seconds between scales on the UI thread.
									System.Threading.Thread.Sleep(3000);
									this.Activate();
									this.Focus();
								}
							}
							// Group mode returns here, so the single-scale send below is skipped.
							return;
						}

						FileStream fs = new FileStream(@Global.appPath + @"\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
						StreamWriter m = new StreamWriter(fs);
						m.Close();
						if (Global.P_COMM != "" && Global.P_COMM != null && Global.P_COMM != "0")
						{
							// ShowDialog keeps this form waiting until the serial transfer form
							// closes.
							AvanceSerial AvanceSerialManualForm = new AvanceSerial(Global.P_COMM,3,1000,this.nserie.Text);
							this.AddOwnedForm(AvanceSerialManualForm);
							AvanceSerialManualForm.ShowDialog();
						}
						else
						{
							new Avance(NETWORK.txtRemotoIP2,1,this.nserie.Text);
						}
						this.Activate();
						this.Focus();
					}
					break;
		        case 1:
					// Item 1 does nothing unless the key pad from button 3 is showing, since its
					// captions are what Guardar_Acceso writes.
					if (acceso1.Visible == true)
					{
						Guardar_Acceso();
						if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
						{
							for (int i = 0; i < NETWORK.Lista_Basc.Length; i++)
							{
								if (Convert.ToInt16(NETWORK.GrupoRemoto) == NETWORK.Lista_Basc[i].gpo)
								{
									FileStream fs1 = new FileStream(@Global.appPath + @"\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
									StreamWriter m1 = new StreamWriter(fs1);
									m1.Close();
									new Avance(NETWORK.Lista_Basc[i].ip, 1, NETWORK.Lista_Basc[i].nserie);
									System.Threading.Thread.Sleep(3000);
									this.Activate();
									this.Focus();
								}
							}
							return;
						}

						FileStream fs = new FileStream(@Global.appPath + @"\recibe.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite);
						StreamWriter m = new StreamWriter(fs);
						m.Close();
						if (Global.P_COMM != "" && Global.P_COMM != null && Global.P_COMM != "0")
						{
							AvanceSerial AvanceSerialManualForm = new AvanceSerial(Global.P_COMM,3,1000,this.nserie.Text);
							this.AddOwnedForm(AvanceSerialManualForm);
							AvanceSerialManualForm.Owner = this;
							AvanceSerialManualForm.ShowDialog();
						}
						else
						{
							new Avance(NETWORK.txtRemotoIP2,1,this.nserie.Text);
						}
						this.Activate();
						this.Focus();
					}
					break;
			}
		}

		/// <summary>
		/// Buttons are told apart by their position in toolBar1.Buttons: 1 shows lsV2 and copies
		/// its selection, 2 hides it and deletes lsV1's selection, 3 shows the key pad, 4 goes back
		/// to the single wide list, and 5 closes the form. Position 0 is the drop-down, handled in
		/// toolBar1_ButtonMenuClick.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (toolBar1.Buttons.IndexOf(e.Button)) 
			{
		        case 1:
					toolBarButton5.Enabled = true;
					acceso1.Visible = false;
					lsV2.Visible = true;
					label4.Visible = true;
					// Fixed sizes and positions lay out each mode and override the designer
					// values.
					lsV1.Size = new Size(304,400);
					txtStatus.Location = new System.Drawing.Point(112,504);
					if(lsV2.SelectedIndices.Count > 0)
					{
						DialogResult result1 = MessageBox.Show(Global.M_Error[40,Global.idioma].ToString() ,"", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if(result1 == DialogResult.Yes)
						{
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
							CopiarSeleccion();
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
							break; 
						}
					}
					break;
		        case 2:
					acceso1.Visible = false;
					lsV1.MultiSelect = true;
					lsV2.Visible = false;
					label4.Visible = false;
					lsV1.Size = new Size(500,400);
					txtStatus.Location = new System.Drawing.Point(112,504);
					if(lsV1.SelectedIndices.Count > 0)
					{
						DialogResult result1 = MessageBox.Show(Global.M_Error[39,Global.idioma].ToString() ,"", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
						if(result1 == DialogResult.Yes)
						{ 
							Borrar_AGE(lsV1); 
							break; 
						}
					}
					break;
				case 3:
					// The drag handlers are taken off before they are added, so however often this
					// button is pressed one set is on, and button 4 takes it off.
					lsV1.MouseMove -= new MouseEventHandler(this.lsV1_MouseMove);
					lsV1.DragDrop -= new DragEventHandler(this.lsV1_DragDrop);
					lsV1.DragEnter -= new DragEventHandler(this.lsV1_DragEnter);
					lsV1.MouseMove += new MouseEventHandler(this.lsV1_MouseMove);
					lsV1.DragDrop += new DragEventHandler(this.lsV1_DragDrop);
					lsV1.DragEnter += new DragEventHandler(this.lsV1_DragEnter);
					toolBarButton5.Enabled = true;
					lsV2.Visible = false;
					label4.Visible = false;
					lsV1.Size = new Size(500,200);
					label4.AllowDrop = true;
					txtStatus.Location = new System.Drawing.Point(112,300);
					acceso1.Visible = true;
					lsV1.MultiSelect = false;
					// Reloads the key captions from the database each time the pad is opened.
					acceso1_Load(acceso1,new EventArgs());
					acceso1.Show();
					break;
				case 4:
					lsV1.MouseMove -= new MouseEventHandler(this.lsV1_MouseMove);
					lsV1.DragDrop -= new DragEventHandler(this.lsV1_DragDrop);;
					lsV1.DragEnter -= new DragEventHandler(this.lsV1_DragEnter);
					if ((acceso1.Visible == true) || (lsV2.Visible == true))
					{
						lsV2.Visible = false;
						label4.Visible = false;						
						label4.AllowDrop = false;
						lsV1.Size = new Size(500,400);
						txtStatus.Location = new System.Drawing.Point(112,504);
						acceso1.Visible = false;
						lsV1.MultiSelect=true;
					}
					// toolBarButton5 is this same button (position 4), so it disables itself until
					// button 1 or 3 enables it again.
					toolBarButton5.Enabled = false;
					break;
				case 5:
					this.Close();
					break;
			}
		}
		/// <summary>
		/// Clears every key of the Acceso pad and relabels the keys in use: PLU rows get "P" plus
		/// their slot, sellers "V" plus their slot, with slot and name kept in Tag and the button
		/// drawn Popup. idacceso is the 1-based key number, so idacceso 3 lands on
		/// acceso1.acceso[2]. A row holds a key when character 0 or 3 of accesodirecto is not '0',
		/// so "0,00" means no key.
		/// </summary>
		private void acceso1_Load(object sender, System.EventArgs e)
		{
			acceso1.Image1.Visible = false;
			int idacces;
			for (int i = 0; i < acceso1.acceso.Length; i++)
			{
				acceso1.acceso[i].Text = "";
			}
			string ctabla, sele;
			OleDbDataAdapter myadapter;
			if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
			{
				ctabla = "Grupo_PLUs";
				sele = "SELECT * FROM Grupo_PLUs WHERE (idgpo = " + Convert.ToInt16(n_scale.Text)+ ")";
				myadapter = new OleDbDataAdapter (sele, Conec.dbConnection);

			}
			else
			{
				ctabla = "PLUs";
				sele = "SELECT * FROM PLUs WHERE (idbas = " + Convert.ToInt16(n_scale.Text)+ ")";
				myadapter = new OleDbDataAdapter (sele, Conec.dbConnection);

			}
			OleDbDataAdapter myadapter1 = new OleDbDataAdapter ("SELECT codigo,fcad,impuesto,depto,nombre,precio,grupo,user1,user2,user3 FROM Articulos", Conec.dbConnection);
			DataSet myds1 = new DataSet();

			try
			{
				// A failed fill or relation goes only to the console; the loops below then run
				// without it.
				myadapter.Fill(myds1,ctabla);
				myadapter1.Fill(myds1,"Articulos");
				myds1.Relations.Add("Art_PLUs", 
					myds1.Tables[ctabla].Columns["codigo"], 
					myds1.Tables["Articulos"].Columns["codigo"], false);
			}
			catch(Exception s)
			{
				Console.WriteLine(s.ToString());
			}
			// Vendedores y Repartidores
			if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
			{
				Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE(idgpo = " +NETWORK.GrupoRemoto + ") ORDER BY indice";
				Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			}
			else
			{
				Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE(idbas = " + Convert.ToInt16(n_scale.Text)+ ") ORDER BY indice";
				Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			}

			//Abrir la tabla de descripciones
			OleDbDataAdapter myadapter1b = new OleDbDataAdapter ("SELECT * FROM vendedor", Conec.dbConnection);
			try
			{
				myadapter1b.Fill(Conec.dbDataSet, "vendedor");
				Conec.dbDataSet.Relations.Add("Agent_Vend", 
					Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["numero"], 
					Conec.dbDataSet.Tables["vendedor"].Columns["numero"], false);
			}
			catch(Exception e2)
			{
				Console.WriteLine(e2.ToString());
			}
			foreach(DataRow myrow1 in myds1.Tables[ctabla].Rows)
			{
				// Substring(3,1) needs accesodirecto to be at least four characters long; a
				// shorter value throws.
				if(myrow1["accesodirecto"].ToString().Substring(0,1)!="0" || myrow1["accesodirecto"].ToString().Substring(3,1)!="0")
				{
					idacces =  Convert.ToInt16(myrow1["idacceso"]);
					Button tmpbtn = acceso1.acceso[idacces-1];
					DataRow[] dPLUs;
					dPLUs = myrow1.GetChildRows( myds1.Relations["Art_PLUs"] );
					acceso1.acceso[idacces-1].Text  = "P" + string.Format("{0:####0}",Convert.ToInt16(myrow1["indice"].ToString()));
					// dPLUs[0] is the first matching article; a PLU whose codigo has no article
					// throws here.
					acceso1.acceso[idacces-1].Tag = string.Format("{0:####0}",Convert.ToInt16(myrow1["indice"].ToString())) + " " + dPLUs[0]["nombre"].ToString();
					tmpbtn.FlatStyle = FlatStyle.Popup;
				}
			}
			// Seller keys are applied after PLU keys, so a seller on the same key number replaces
			// the PLU caption.
			foreach(DataRow myrow in Conec.dbDataSet.Tables[Conec.NombreTabla].Rows)
			{
				if (myrow["accesodirecto"].ToString().Substring(0,1)!="0" || myrow["accesodirecto"].ToString().Substring(3,1)!="0" )
				{
					idacces =  Convert.ToInt16(myrow["idacceso"]);
					Button tmpbtn = acceso1.acceso[idacces-1];
					DataRow[] dPLUs;
					dPLUs = myrow.GetChildRows( Conec.dbDataSet.Relations["Agent_Vend"] );
					acceso1.acceso[idacces-1].Text  = "V" + string.Format("{0:####0}",Convert.ToInt16(myrow["indice"].ToString()));
					acceso1.acceso[idacces-1].Tag = string.Format("{0:####0}",Convert.ToInt16(myrow["indice"].ToString())) + " " + dPLUs[0]["nombre"].ToString();
					tmpbtn.FlatStyle = FlatStyle.Popup;
				}
			}
		}

		/// <summary>
		/// A drop with non-empty text runs CopiarSeleccion on the current lsV2 selection.
		/// </summary>
		private void lsV1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetData("Text").ToString() != "")
			{
				CopiarSeleccion();

			}
		}
		/// <summary>
		/// Only text drops get the Copy effect; with no effect set, DragDrop is not raised.
		/// </summary>
		private void lsV1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.Text))
			{
				e.Effect = DragDropEffects.Copy;
			}		
		}
		/// <summary>
		/// A right-button press on lsV2 with a selection moves label5 to the pointer and drags it,
		/// tagged "Vendedor".
		/// </summary>
		private void lsV2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListView nn = (ListView)sender;
			Point point1 = new Point();
			point1.X = e.X;
			point1.Y = e.Y;
			if (nn.SelectedItems.Count > 0)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{ 
					this.label5.Left = e.X + nn.Left;
					this.label5.Top = e.Y + nn.Top;
					this.label5.Text = "Copiar" + " Vendedores";
					this.label5.Tag = "Vendedor";
					this.label5.DoDragDrop(this.label5,DragDropEffects.All);			
					
				}
			}
		}
		/// <summary>
		/// Drags label5 captioned "V" plus the selected slot, with slot and name (subitem 2) in
		/// Tag, the same form acceso1_Load gives seller keys.
		/// </summary>
		private void lsV1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListView nn = (ListView)sender;
			nn.Select();
			Point point1 = new Point();
			point1.X = e.X;
			point1.Y = e.Y;
			if (nn.SelectedItems.Count > 0)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{ 
					this.label5.Left = e.X + nn.Left;
					this.label5.Top = e.Y + nn.Top;
					this.label5.Text = "V"+nn.SelectedItems[0].Text;
					this.label5.Tag = nn.SelectedItems[0].Text + " " + nn.SelectedItems[0].SubItems[2].Text;
					this.label5.DoDragDrop(this.label5,DragDropEffects.All);			
					
				}
			}
		}
		/// <summary>
		/// Same drag as lsV1_MouseDown, started by moving with the left button held; attached only
		/// while button 3's key pad is active.
		/// </summary>
		private void lsV1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListView nn = (ListView)sender;
			nn.Select();
			Point point1 = new Point();
			point1.X = e.X;
			point1.Y = e.Y;
			if (nn.SelectedItems.Count > 0)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{ 
					this.label5.Left = e.X + nn.Left;
					this.label5.Top = e.Y + nn.Top;
					this.label5.Text = "V"+nn.SelectedItems[0].Text;
					this.label5.Tag = nn.SelectedItems[0].Text + " " + nn.SelectedItems[0].SubItems[2].Text;
					this.label5.DoDragDrop(this.label5,DragDropEffects.All);			
					
				}
			}
		}
		private void Guardar_Acceso()
		{
			try
			{
				using (FileStream fs = new FileStream(@Global.appPath + @"\ejecuta.txt",FileMode.Create,FileAccess.Write,FileShare.ReadWrite))
				{
					using (StreamWriter m2 = new StreamWriter(fs))
					{
						pro = new proceso(acceso1.acceso.Length);
						pro.Show();			
						int nn = 0;
						for (int i = 1; i <= 6; i++)
						{
							G.frame = i.ToString().PadLeft(6,'0') + "GAXXXX";
							for (int n = 1; n <= 12; n++)
							{
								if (acceso1.acceso[nn].Text.Length >0)
								{
									// The type letter becomes the type: a key captioned "V3" is
									// written as "1\t3\t", "P3" as "0\t3\t", and an empty key as "0\t\t".
									G.frame = G.frame + (acceso1.acceso[nn].Text[0] == 'V' ? '1' : '0') + '\t' + acceso1.acceso[nn].Text.Substring(1) + '\t';
								}
								else
								{
									G.frame = G.frame + '0'+ '\t' + ""+ '\t';
								}
								nn ++;
								pro.UpdateProgress(1,Global.M_Error[125,Global.idioma].ToString());
							}
							// Each group of twelve keys makes one line.
							m2.WriteLine(G.frame);
						}
						m2.Close();
						pro.Close();
					}
					fs.Close();
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// Each click sets a new sorter, which re-sorts the list by the clicked column in ascending
		/// order.
		/// </summary>
		private void lsV1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			lsV1.ListViewItemSorter = new ListViewItemComparer(e.Column);
		}
		/// <summary>
		/// Orders rows by the text of column col with String.Compare, so numbers sort as text: "10"
		/// comes before "9".
		/// </summary>
		private class ListViewItemComparer : IComparer
		{
			private int col;
			public ListViewItemComparer()
			{ col = 0; }
			public ListViewItemComparer(int column)
			{ col = column; }
			public int Compare(object x, object y)
			{
				// A row with fewer than col+1 subitems throws here.
				return String.Compare((((ListViewItem)x).SubItems[col]).Text,
					(((ListViewItem)y).SubItems[col]).Text);
			}
		}
	}
}
