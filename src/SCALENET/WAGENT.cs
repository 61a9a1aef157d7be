/*
 * Maintains the "vendedor" table, which holds a number and a name per row, in a form with two edit
 * boxes, a read-only grid and a toolbar. The constructor loads the table through Conec into
 * Conec.dbDataSet, then binds the grid and the CurrencyManager cmAgente to it. Toolbar buttons and
 * keys in numAge and nomAge lead to New_Agent, Save_Agent, Del_Agent or the navigation methods.
 * Each write method builds an SQL string in Conec.CadenaSelect and passes it to an ADOutil method,
 * then calls AcceptChanges on the in-memory DataSet. cmAgente.Position is the shared cursor, and
 * Mostrar_Datos copies the row at that index into the boxes. Status texts come from
 * Global.M_Error, with the column chosen by Global.idioma.
 */
#region Using directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using TextBoxConFormato;
#endregion

namespace SCALENET
{
	/// <summary>
	/// toolBar1 and txtStatus are not declared here, so they are inherited from Baseform.Form1;
	/// every action reports its outcome through txtStatus.
	/// </summary>
	public class WAGENT : Baseform.Form1
	{	
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox nomAge;
		/// <summary>
		/// Set to Integer format with zero decimals; its Text is parsed with Convert.ToInt16
		/// throughout, so only values from -32768 to 32767 convert.
		/// </summary>
		private TextBoxConFormato.FormattedTextBox numAge;
		public System.Windows.Forms.DataGrid dtGAgente;
		/// <summary>
		/// Current-record cursor for the dataset's vendedor table; navigation, searches, grid
		/// clicks and Mostrar_Datos all read or move its Position.
		/// </summary>
		private System.Windows.Forms.CurrencyManager cmAgente;
		public System.Data.OleDb.OleDbDataAdapter dbDataAdapter;
		private System.Data.OleDb.OleDbCommand oleDbCommand1;
		private System.Data.OleDb.OleDbCommand oleDbCommand2;
		private System.Data.OleDb.OleDbCommand oleDbCommand3;
		private System.Data.OleDb.OleDbCommand oleDbCommand4;
		private System.Data.OleDb.OleDbConnection dbConnection;
		private System.ComponentModel.IContainer components = null;
		public int i=0;
		/// <summary>
		/// Dropdown for toolbar button 3; both items go to toolBar1_ButtonMenuClick, which switches
		/// on the item's Index.
		/// </summary>
		private ContextMenu MenuScale = new ContextMenu();
		
		/// <summary>
		/// Column header texts captured in the constructor and passed to each Buscar dialog.
		/// </summary>
		string para1="";
		string para2="";
		/// <summary>
		/// Holds the connection, the table name, the DataSet and the SQL text; each write method
		/// overwrites CadenaSelect just before it calls Conec.
		/// </summary>
		ADOutil Conec = new ADOutil(); 
		Global G = new Global();
		public WAGENT(int x, int y, int ventana)
		{						
			//ADO Archivo
			Conec.NombreTabla = "vendedor";//Nombre de la tabla
			// Creamos la sentencia SQL.
			Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " ORDER BY numero";
			// Fills Conec.dbDataSet ordered by numero; this must run before the BindingContext
			// lookup below, and the numbering in New reads the last row.
			Conec.Conectar(Conec.ArchivoDatos,Conec.CadenaSelect,Conec.NombreTabla);
	
			InitializeComponent();
			//
			this.Location = new Point(x, y);
			this.TransparencyKey = Color.Empty;
			// Message 141 in the current language is stored as the form's Tag.
			this.Tag = Global.M_Error[141,Global.idioma].ToString();  
			
			// Both grid events move cmAgente to the grid row and redisplay it, so the boxes follow
			// the grid.
			dtGAgente.Click += new EventHandler(dtGAgente_Click);
			dtGAgente.CurrentCellChanged +=new EventHandler(dtGAgente_CurrentCell);

			nomAge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nomAge_KeyDown);
			// Neither Validating handler sets e.Cancel; each only shows a message and refocuses
			// its box.
			numAge.Validating +=new System.ComponentModel.CancelEventHandler(numAge_Validating);
			numAge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numAge_KeyDown);
			nomAge.Validating +=new System.ComponentModel.CancelEventHandler(nomAge_Validating);

			//Menu
			MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[208,Global.idioma].ToString(),new EventHandler(this.toolBar1_ButtonMenuClick)));
			// Index 0 searches by number and index 1 by name.
			MenuScale.MenuItems.Add(new MenuItem(Global.M_Error[216,Global.idioma].ToString(),new EventHandler(this.toolBar1_ButtonMenuClick)));
			toolBar1.Buttons[3].DropDownMenu = MenuScale;
			// Creamos una tabla de datos en memoria.		
			Conec.dbDataTable = new DataTable("vendedor");
			DataColumn[] dbKey = new DataColumn[1];	// Columna clave.
			DataColumn dbColumn = new DataColumn();	// Columna 1.
			DataColumn dbColumn1 = new DataColumn();	// Columna 2.

                                
			dbColumn.DataType = System.Type.GetType("System.Int16");
			dbColumn.ColumnName = "numero";
			dbColumn.AutoIncrementSeed = 0;
            dbColumn.AutoIncrementStep = 1;
			dbColumn.Caption = "#Vendedor";
			dbColumn.AllowDBNull = false;
			dbKey[0] = dbColumn;
    
			dbColumn1.DataType = System.Type.GetType("System.String");
			dbColumn1.ColumnName = "nombre";
			dbColumn1.Caption = "Nombre de Agente";
			dbColumn1.MaxLength = 30;
          
       

			// Añadimos columnas a la tabla.
			Conec.dbDataTable.Columns.Add(dbColumn);
			// Establecemos como clave primaria la columna1.
			Conec.dbDataTable.PrimaryKey = dbKey;
			// Columna con autoincrement.
			Conec.dbDataTable.Columns[0].Unique = true;
			Conec.dbDataTable.Columns[0].AutoIncrement = true;
			Conec.dbDataTable.Columns.Add(dbColumn1);
            

			// Inicializamos el data set.
			cmAgente =(CurrencyManager)this.BindingContext[Conec.dbDataSet,Conec.NombreTabla];
			// On an empty table the CurrencyManager keeps Position at -1, which is why
			// Mostrar_Datos only reads a row when pos >= 0.
			cmAgente.Position=0;
			// Inicializamos la propiedad Data Source y Data Member de la rejilla.
			dtGAgente.DataSource = Conec.dbDataSet;
			// Indicamos la tabla que se muestra en la rejilla.
			this.dtGAgente.DataMember = Conec.NombreTabla;

			// Creamos el style para indicar las cabeceras
			// de las columnas.
			DataGridTableStyle cabecera = new DataGridTableStyle();
			// Must equal the DataTable name; likewise each column style's MappingName must equal a
			// column name, or the grid ignores the style.
			cabecera.MappingName = "vendedor";
      
			// Indicamos el estilo para las columnas y el nombre de la columna que se enlaza.
			DataGridColumnStyle style1 = new DataGridTextBoxColumn();
			style1.Width = 70;
			style1.MappingName = "numero";
			DataGridColumnStyle style2 = new DataGridTextBoxColumn();
			style2.Width = 150;
			style2.MappingName = "nombre";
			
			// Global.idioma 0 selects the Spanish headers and any other value the English ones.
			if(Global.idioma==0)
            {
				style1.HeaderText="#Vendedor";
				style2.HeaderText="Nombre";
            }
			else
            {
				style1.HeaderText="#Agent";
				style2.HeaderText="Name";
            }
			para1=style1.HeaderText; 
			para2=style2.HeaderText;

			cabecera.GridColumnStyles.Add(style1);
			cabecera.GridColumnStyles.Add(style2);

			dtGAgente.TableStyles.Add(cabecera);
            
			numAge.Focus();

			//Define Primary key
			DataTable myDataTable=Conec.dbDataSet.Tables[Conec.NombreTabla];
			// Rows.Find in Save_Agent and in the toolbar Save needs a primary key; without one it
			// throws MissingPrimaryKeyException.
			DataColumn[] PrimaryKeyColumns = new DataColumn[1];
			PrimaryKeyColumns[0]=Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["numero"];
			myDataTable.PrimaryKey= PrimaryKeyColumns;
			// With no rows the boxes keep their designer text and nothing is selected.
			if(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count>0)
			{
				Mostrar_Datos(cmAgente.Position,0);
				dtGAgente.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();	
			base.Dispose( disposing ); 	
		}
			
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WAGENT)); 
			this.label1 = new System.Windows.Forms.Label(); 
			this.label2 = new System.Windows.Forms.Label(); 
			this.numAge = new TextBoxConFormato.FormattedTextBox(); 
			this.nomAge = new System.Windows.Forms.TextBox(); 
			this.dtGAgente = new System.Windows.Forms.DataGrid(); 
			this.panel1 = new System.Windows.Forms.Panel(); 
			this.dbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(); 
			this.oleDbCommand1 = new System.Data.OleDb.OleDbCommand(); 
			this.dbConnection = new System.Data.OleDb.OleDbConnection(); 
			this.oleDbCommand2 = new System.Data.OleDb.OleDbCommand(); 
			this.oleDbCommand4 = new System.Data.OleDb.OleDbCommand(); 
			this.oleDbCommand3 = new System.Data.OleDb.OleDbCommand(); 
			((System.ComponentModel.ISupportInitialize)(this.dtGAgente)).BeginInit(); 
			this.panel1.SuspendLayout(); 
			this.SuspendLayout(); 
			// 
			// txtStatus 
			// 
			this.txtStatus.Name = "txtStatus"; 
			this.txtStatus.Size = ((System.Drawing.Size)(resources.GetObject("txtStatus.Size"))); 
			// 
			// toolBar1 
			// 
			this.toolBar1.Name = "toolBar1"; 
			this.toolBar1.Size = ((System.Drawing.Size)(resources.GetObject("toolBar1.Size"))); 
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// numAge 
			// 
			this.numAge.AccessibleDescription = ((System.String)(resources.GetObject("numAge.AccessibleDescription"))); 
			this.numAge.AccessibleName = ((System.String)(resources.GetObject("numAge.AccessibleName"))); 
			this.numAge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numAge.Anchor"))); 
			this.numAge.AutoSize = ((System.Boolean)(resources.GetObject("numAge.AutoSize"))); 
			this.numAge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numAge.BackgroundImage"))); 
			this.numAge.Decimals = ((System.Byte)(0)); 
			this.numAge.DecSeparator = '.'; 
			this.numAge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numAge.Dock"))); 
			this.numAge.Enabled = ((System.Boolean)(resources.GetObject("numAge.Enabled"))); 
			this.numAge.Font = ((System.Drawing.Font)(resources.GetObject("numAge.Font"))); 
			this.numAge.Format = TextBoxConFormato.tbFormats.Integer; 
			this.numAge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numAge.ImeMode"))); 
			this.numAge.Location = ((System.Drawing.Point)(resources.GetObject("numAge.Location"))); 
			this.numAge.MaxLength = ((System.Int32)(resources.GetObject("numAge.MaxLength"))); 
			this.numAge.Multiline = ((System.Boolean)(resources.GetObject("numAge.Multiline"))); 
			this.numAge.Name = "numAge"; 
			this.numAge.PasswordChar = ((System.Char)(resources.GetObject("numAge.PasswordChar"))); 
			this.numAge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numAge.RightToLeft"))); 
			this.numAge.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("numAge.ScrollBars"))); 
			this.numAge.Size = ((System.Drawing.Size)(resources.GetObject("numAge.Size"))); 
			this.numAge.TabIndex = ((System.Int32)(resources.GetObject("numAge.TabIndex"))); 
			this.numAge.Text = resources.GetString("numAge.Text"); 
			this.numAge.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numAge.TextAlign"))); 
			this.numAge.UserValues = ""; 
			this.numAge.Visible = ((System.Boolean)(resources.GetObject("numAge.Visible"))); 
			this.numAge.WordWrap = ((System.Boolean)(resources.GetObject("numAge.WordWrap"))); 
			// 
			// nomAge 
			// 
			this.nomAge.AccessibleDescription = ((System.String)(resources.GetObject("nomAge.AccessibleDescription"))); 
			this.nomAge.AccessibleName = ((System.String)(resources.GetObject("nomAge.AccessibleName"))); 
			this.nomAge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nomAge.Anchor"))); 
			this.nomAge.AutoSize = ((System.Boolean)(resources.GetObject("nomAge.AutoSize"))); 
			this.nomAge.BackColor = System.Drawing.Color.White; 
			this.nomAge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("nomAge.BackgroundImage"))); 
			this.nomAge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nomAge.Dock"))); 
			this.nomAge.Enabled = ((System.Boolean)(resources.GetObject("nomAge.Enabled"))); 
			this.nomAge.Font = ((System.Drawing.Font)(resources.GetObject("nomAge.Font"))); 
			this.nomAge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nomAge.ImeMode"))); 
			this.nomAge.Location = ((System.Drawing.Point)(resources.GetObject("nomAge.Location"))); 
			this.nomAge.MaxLength = ((System.Int32)(resources.GetObject("nomAge.MaxLength"))); 
			this.nomAge.Multiline = ((System.Boolean)(resources.GetObject("nomAge.Multiline"))); 
			this.nomAge.Name = "nomAge"; 
			this.nomAge.PasswordChar = ((System.Char)(resources.GetObject("nomAge.PasswordChar"))); 
			this.nomAge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nomAge.RightToLeft"))); 
			this.nomAge.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("nomAge.ScrollBars"))); 
			this.nomAge.Size = ((System.Drawing.Size)(resources.GetObject("nomAge.Size"))); 
			this.nomAge.TabIndex = ((System.Int32)(resources.GetObject("nomAge.TabIndex"))); 
			this.nomAge.Text = resources.GetString("nomAge.Text"); 
			this.nomAge.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nomAge.TextAlign"))); 
			this.nomAge.Visible = ((System.Boolean)(resources.GetObject("nomAge.Visible"))); 
			this.nomAge.WordWrap = ((System.Boolean)(resources.GetObject("nomAge.WordWrap"))); 
			// 
			// dbDataAdapter 
			//  
			this.dbDataAdapter.DeleteCommand = this.oleDbCommand1; 
			this.dbDataAdapter.InsertCommand = this.oleDbCommand2; 
			this.dbDataAdapter.SelectCommand = this.oleDbCommand4; 
			this.dbDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									new System.Data.Common.DataTableMapping("Table", "Table", new System.Data.Common.DataColumnMapping[] {
																																																			   new System.Data.Common.DataColumnMapping("AgeNum", "AgeNum"),
																																																			   new System.Data.Common.DataColumnMapping("AgeNom", "AgeNom")})});
			this.dbDataAdapter.UpdateCommand = this.oleDbCommand3; 
			// 
			// oleDbCommand1 
			// 
			this.oleDbCommand1.CommandText = "DELETE FROM vendedor WHERE (numero = ?)"; 
			this.oleDbCommand1.Connection = dbConnection; 
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null)); 
			// 
			// dbConnection 
			// 
			this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Pro" +
				"g-pls6\\VELSAVO\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\DATABASE.MDB;Mode=ReadWrite" +
				"|Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:" +
				"Registry Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=1;Jet OLE" +
				"DB:Database Locking Mode=0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global " +
				"Bulk Transactions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System " +
				"Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on C" +
				"ompact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False"; 
			// 
			// oleDbCommand2 
			// 
			this.oleDbCommand2.CommandText = "INSERT INTO vendedor (numero, nombre) VALUES (?, ?)"; 
			this.oleDbCommand2.Connection = dbConnection; 
			// 
			// oleDbCommand4 
			// 
			this.oleDbCommand4.CommandText = "SELECT vendedor.* FROM vendedor ORDER BY numero"; 
			this.oleDbCommand4.Connection = dbConnection; 
			// 
			// oleDbCommand3 
			// 
			this.oleDbCommand3.CommandText = "UPDATE vendedor SET nombre = ? WHERE (numero = ?)"; 
			this.oleDbCommand3.Connection = dbConnection; 
			this.oleDbCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param9", System.Data.OleDb.OleDbType.Variant)); 
			this.oleDbCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param10", System.Data.OleDb.OleDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null)); 
			// 
			// dtGAgente 
			// 
			this.dtGAgente.AccessibleDescription = ((System.String)(resources.GetObject("dtGAgente.AccessibleDescription"))); 
			this.dtGAgente.AccessibleName = ((System.String)(resources.GetObject("dtGAgente.AccessibleName"))); 
			this.dtGAgente.AllowNavigation = false; 
			this.dtGAgente.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtGAgente.Anchor"))); 
			this.dtGAgente.BackgroundColor = System.Drawing.SystemColors.Control; 
			this.dtGAgente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtGAgente.BackgroundImage"))); 
			this.dtGAgente.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dtGAgente.CaptionFont"))); 
			this.dtGAgente.CaptionText = resources.GetString("dtGAgente.CaptionText"); 
			this.dtGAgente.CaptionVisible = false; 
			this.dtGAgente.DataMember = ""; 
			this.dtGAgente.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtGAgente.Dock"))); 
			this.dtGAgente.Enabled = ((System.Boolean)(resources.GetObject("dtGAgente.Enabled"))); 
			this.dtGAgente.Font = ((System.Drawing.Font)(resources.GetObject("dtGAgente.Font"))); 
			this.dtGAgente.HeaderForeColor = System.Drawing.SystemColors.ControlText; 
			this.dtGAgente.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtGAgente.ImeMode"))); 
			this.dtGAgente.Location = ((System.Drawing.Point)(resources.GetObject("dtGAgente.Location"))); 
			this.dtGAgente.Name = "dtGAgente"; 
			this.dtGAgente.PreferredColumnWidth = 100; 
			this.dtGAgente.ReadOnly = true; 
			this.dtGAgente.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtGAgente.RightToLeft"))); 
			this.dtGAgente.Size = ((System.Drawing.Size)(resources.GetObject("dtGAgente.Size"))); 
			this.dtGAgente.TabIndex = ((System.Int32)(resources.GetObject("dtGAgente.TabIndex"))); 
			this.dtGAgente.Visible = ((System.Boolean)(resources.GetObject("dtGAgente.Visible"))); 
			// 
			// label2 
			// 
			this.label2.AccessibleDescription = ((System.String)(resources.GetObject("label2.AccessibleDescription"))); 
			this.label2.AccessibleName = ((System.String)(resources.GetObject("label2.AccessibleName"))); 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor"))); 
			this.label2.AutoSize = ((System.Boolean)(resources.GetObject("label2.AutoSize"))); 
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock"))); 
			this.label2.Enabled = ((System.Boolean)(resources.GetObject("label2.Enabled"))); 
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font"))); 
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image"))); 
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign"))); 
			this.label2.ImageIndex = ((System.Int32)(resources.GetObject("label2.ImageIndex"))); 
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode"))); 
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location"))); 
			this.label2.Name = "label2"; 
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft"))); 
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size"))); 
			this.label2.TabIndex = ((System.Int32)(resources.GetObject("label2.TabIndex"))); 
			this.label2.Text = resources.GetString("label2.Text"); 
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign"))); 
			this.label2.Visible = ((System.Boolean)(resources.GetObject("label2.Visible"))); 
			// 
			// label1 
			// 
			this.label1.AccessibleDescription = ((System.String)(resources.GetObject("label1.AccessibleDescription"))); 
			this.label1.AccessibleName = ((System.String)(resources.GetObject("label1.AccessibleName"))); 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor"))); 
			this.label1.AutoSize = ((System.Boolean)(resources.GetObject("label1.AutoSize"))); 
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock"))); 
			this.label1.Enabled = ((System.Boolean)(resources.GetObject("label1.Enabled"))); 
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font"))); 
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image"))); 
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign"))); 
			this.label1.ImageIndex = ((System.Int32)(resources.GetObject("label1.ImageIndex"))); 
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode"))); 
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location"))); 
			this.label1.Name = "label1"; 
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft"))); 
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size"))); 
			this.label1.TabIndex = ((System.Int32)(resources.GetObject("label1.TabIndex"))); 
			this.label1.Text = resources.GetString("label1.Text"); 
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign"))); 
			this.label1.Visible = ((System.Boolean)(resources.GetObject("label1.Visible"))); 
			// 
			// panel1 
			// 
			this.panel1.AccessibleDescription = ((System.String)(resources.GetObject("panel1.AccessibleDescription"))); 
			this.panel1.AccessibleName = ((System.String)(resources.GetObject("panel1.AccessibleName"))); 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor"))); 
			this.panel1.AutoScroll = ((System.Boolean)(resources.GetObject("panel1.AutoScroll"))); 
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin"))); 
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize"))); 
			this.panel1.BackColor = System.Drawing.SystemColors.Control; 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage"))); 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
			this.panel1.Controls.Add(this.numAge); 
			this.panel1.Controls.Add(this.dtGAgente); 
			this.panel1.Controls.Add(this.nomAge); 
			this.panel1.Controls.Add(this.label2); 
			this.panel1.Controls.Add(this.label1); 
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock"))); 
			this.panel1.DockPadding.All = 10; 
			this.panel1.Enabled = ((System.Boolean)(resources.GetObject("panel1.Enabled"))); 
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font"))); 
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode"))); 
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location"))); 
			this.panel1.Name = "panel1"; 
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft"))); 
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size"))); 
			this.panel1.TabIndex = ((System.Int32)(resources.GetObject("panel1.TabIndex"))); 
			this.panel1.Text = resources.GetString("panel1.Text"); 
			this.panel1.Visible = ((System.Boolean)(resources.GetObject("panel1.Visible"))); 
			// 
			// WAGENT 
			// 
			this.AccessibleDescription = ((System.String)(resources.GetObject("$this.AccessibleDescription"))); 
			this.AccessibleName = ((System.String)(resources.GetObject("$this.AccessibleName"))); 
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize"))); 
			this.AutoScroll = ((System.Boolean)(resources.GetObject("$this.AutoScroll"))); 
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin"))); 
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize"))); 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"))); 
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize"))); 
			this.Controls.Add(this.panel1); 
			this.Enabled = ((System.Boolean)(resources.GetObject("$this.Enabled"))); 
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font"))); 
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon"))); 
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"))); 
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location"))); 
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize"))); 
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize"))); 
			this.Name = "WAGENT"; 
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"))); 
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition"))); 
			this.Tag = ""; 
			this.Text = resources.GetString("$this.Text"); 
			this.TopMost = false; 
			this.Controls.SetChildIndex(this.panel1, 0); 
			this.Controls.SetChildIndex(this.txtStatus, 0); 
			this.Controls.SetChildIndex(this.toolBar1, 0); 
			((System.ComponentModel.ISupportInitialize)(this.dtGAgente)).EndInit(); 
			this.panel1.ResumeLayout(false); 
			this.ResumeLayout(false); 
		}
		#endregion
		/// <summary>
		/// Shows the Buscar dialog modally in mode 1 (number) or 2 (name), then reads its static
		/// result after the dialog closes.
		/// </summary>
		private void toolBar1_ButtonMenuClick(object sender, System.EventArgs e)
		{
		
			MenuItem t = (MenuItem) sender;
			switch(t.Index)
			{
				case 0://Busqueda codigo
					Buscar Codig = new Buscar(1,para1,para2);
					Codig.ShowDialog();
					this.Focus();
					// An empty result means nothing was chosen, so the cursor and status are left
					// alone.
					if(Buscar.codigo!="")
					{
						// Find_Agent has already moved cmAgente when it returns true, so
						// Mostrar_Datos shows the match; on false the cursor has been reset to row
						// 0.
						if (Find_Agent(Buscar.codigo))
						{
							Mostrar_Datos(cmAgente.Position,0);
						}
						else
						{
							this.txtStatus.ForeColor=Color.Blue; 
							this.txtStatus.Text=Global.M_Error[32,Global.idioma]; 
		 
						}
					}
					break;
				case 1://Busqueda descripcion-nombre
					Buscar Nomb = new Buscar(2,para1,para2);
					Nomb.ShowDialog();
					this.Focus();
					if(Buscar.nombre!="")
					{
						if (Find_Nombre(Buscar.nombre))
						{
							Mostrar_Datos(cmAgente.Position,0);
						}
						else
						{
							this.txtStatus.ForeColor=Color.Blue; 
							this.txtStatus.Text=Global.M_Error[32,Global.idioma].ToString() ; 
						}
					}
					break;
			}	
		}

		/// <summary>
		/// Adds the row to the in-memory table first, then writes it with InsertarReader, then
		/// accepts the change. The catch block drops the new row from memory, so memory and file
		/// stay in step.
		/// </summary>
		private void New_Agent()
		{
			DataRow dbRow; // Fila de datos.
			DataSet dsTable;
			// Single quotes in the name are doubled to keep the SQL literal closed; O'Neil becomes
			// O''Neil.
			Conec.CadenaSelect = "INSERT INTO " + Conec.NombreTabla + "(numero,nombre) VALUES ( " + System.Convert.ToInt16(numAge.Text) + ",'" +  nomAge.Text.Replace("'","''") + "')";
			dbRow = Conec.dbDataSet.Tables[Conec.NombreTabla].NewRow();
			if (numAge.Text != "" && numAge.Text!="0")
			{
				dbRow.BeginEdit();
				dbRow["numero"]=System.Convert.ToInt16(numAge.Text);
				dbRow["nombre"]=nomAge.Text;
				dbRow.EndEdit();
				// Throws ConstraintException if numero already exists, because numero is the
				// primary key; both callers only come here once the number has not been found.
				Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Add(dbRow);
        
				// Non-null here because the row just added is in the Added state.
				dsTable =Conec.dbDataSet.GetChanges(DataRowState.Added);
				if (dsTable != null)
				{
					try
					{
						Conec.InsertarReader(Conec.CadenaConexion, Conec.CadenaSelect,Conec.NombreTabla);
						dtGAgente.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla); 
                  
						// Marks the added row Unchanged so later GetChanges calls do not pick it
						// up again.
						Conec.dbDataSet.AcceptChanges();
						this.txtStatus.ForeColor=Color.Blue; 
						this.txtStatus.Text= Global.M_Error[5,Global.idioma].ToString();                 
					}
					catch(Exception akse)
					{
						this.txtStatus.ForeColor=Color.Red; 
						this.txtStatus.Text= akse.Message.ToString() ;
						// The row the file refused leaves memory too.
						dbRow.RejectChanges();
					}
					// Count+1 lies past the end; the CurrencyManager clamps it to Count-1, so the
					// last row, the one just appended, is shown.
					cmAgente.Position=cmAgente.Count+1;
					Mostrar_Datos(cmAgente.Position,0);
				}
			}
			else
			{    //No es un numero de agente
				System.Windows.Forms.MessageBox.Show(Global.M_Error[89,Global.idioma].ToString());
			}
		}
    
		/// <summary>
		/// At position 0 the cursor stays put and message 1 is shown instead.
		/// </summary>
		private void Previous_Agent()
		{
			if (cmAgente.Position != 0)
			{             
				// Clears the grid highlight on the row being left.
				dtGAgente.UnSelect(cmAgente.Position);
				cmAgente.Position--;
				Mostrar_Datos(cmAgente.Position,0);
				this.txtStatus.Text= "";
			}      
			else
			{
				this.txtStatus.ForeColor=Color.Blue; 
				this.txtStatus.Text= Global.M_Error[1,Global.idioma].ToString() ;
			}
		}

		/// <summary>
		/// On an empty table Position is -1 and Count-1 is also -1, so this shows message 0 rather
		/// than moving.
		/// </summary>
		private void Next_Agent()
		{
			if (cmAgente.Position != cmAgente.Count-1)
			{
				dtGAgente.UnSelect(cmAgente.Position);
				cmAgente.Position++;
				Mostrar_Datos(cmAgente.Position,0);
				this.txtStatus.Text= "";
			}      
			else
			{
				this.txtStatus.ForeColor=Color.Blue; 
				this.txtStatus.Text= Global.M_Error[0,Global.idioma].ToString() ;
			}
		}

		/// <summary>
		/// Marks the matching in-memory row Deleted and runs the DELETE through Conec.Borrar. If no
		/// row has that number, GetChanges returns null and nothing is written, unless other
		/// deletions are still pending.
		/// </summary>
		private void Del_Agent()
		{
			Conec.Condicion = "( numero = " + System.Convert.ToInt16(numAge.Text) + ")";
			Conec.CadenaSelect = "DELETE * FROM " + Conec.NombreTabla+" WHERE "+Conec.Condicion; 
			if (Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count>0)
			{
				// The filter text reads, for example, "numero = 5".
				DataRow[]rows=Conec.dbDataSet.Tables[Conec.NombreTabla].Select("numero = "+ System.Convert.ToInt16(numAge.Text));
				if (rows.Length > 0)
					rows[0].Delete();
        
				DataSet dsTable =Conec.dbDataSet.GetChanges(DataRowState.Deleted);
				if (dsTable != null)
				{
					try
					{
						Conec.Borrar(Conec.dbDataSet,Conec.ArchivoDatos,Conec.CadenaSelect,Conec.NombreTabla);
						dtGAgente.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);                 
						Conec.dbDataSet.AcceptChanges();

						this.txtStatus.ForeColor=Color.Blue; 
						this.txtStatus.Text= Global.M_Error[3,Global.idioma].ToString();
					}
					catch (DBConcurrencyException ex)
					{
						string mensaje=ex.Message.ToString();
						// A Deleted row has no Current version, so its key is read from the
						// Original version.
						mensaje=mensaje+ex.Row[0, DataRowVersion.Original].ToString();
						this.txtStatus.Text=mensaje.ToString();
					}
					catch(OleDbException oex)
					{   
						this.txtStatus.ForeColor=Color.Red; 
						this.txtStatus.Text= oex.Message.ToString();
						// Undoes every pending change in the DataSet, so the deleted row comes
						// back.
						Conec.dbDataSet.RejectChanges();
					}
				}        
			}
			else
			{
				this.txtStatus.ForeColor=Color.Blue; 
				this.txtStatus.Text= Global.M_Error[2,Global.idioma].ToString();
				// On an empty table the cursor is reset to 0 before the redisplay below.
				cmAgente.Position = 0;
			}
			Mostrar_Datos(cmAgente.Position,0);
		}

		/// <summary>
		/// Updates the name of an existing number in memory, then sends the UPDATE through
		/// ActualizaReader.
		/// </summary>
		private void Save_Agent()
		{
			Conec.Condicion = "(numero = " + System.Convert.ToInt16(numAge.Text) + ")";
			Conec.CadenaSelect = "UPDATE " + Conec.NombreTabla + " SET nombre = '" + nomAge.Text.Replace("'","''") + "' WHERE " +Conec.Condicion;
			DataRow dbrow;
			// Rows.Find returns null for an absent key; callers only come here once the number has
			// been found, in memory on the toolbar path or in the database on the Enter path.
			dbrow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(System.Convert.ToInt16(numAge.Text));
			dbrow.BeginEdit();
			dbrow["nombre"]=nomAge.Text;
			dbrow.EndEdit();
			DataSet dsTable =Conec.dbDataSet.GetChanges(DataRowState.Modified);
			// Also passes for a row still in the Added state, which GetChanges(Modified) would not
			// return.
			if (dsTable != null || dbrow.RowState == DataRowState.Added)
			{
				try
				{
					Conec.ActualizaReader(Conec.CadenaConexion, Conec.CadenaSelect,Conec.NombreTabla);
					dtGAgente.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
					
					Conec.dbDataSet.AcceptChanges();
					this.txtStatus.ForeColor=Color.Blue; 
					this.txtStatus.Text= Global.M_Error[4,Global.idioma].ToString();
				}
				catch(Exception akse)
				{
					// The edited row is not rolled back here; it stays Modified in memory until a
					// later AcceptChanges or RejectChanges.
					this.txtStatus.ForeColor=Color.Red; 
					this.txtStatus.Text= akse.Message.ToString() ;
				}          
				Mostrar_Datos(cmAgente.Position,0);
			}
		}

		/// <summary>
		/// Resets the cursor to 0 first, so a failed search leaves the first row current;
		/// buscar_posicion turns the found number into the cursor index.
		/// </summary>
		private bool Find_Agent(String codigo)
		{
			bool find=false;
			cmAgente.Position=0;
			DataRow[]rows=Conec.dbDataSet.Tables[Conec.NombreTabla].Select("numero = "+ System.Convert.ToInt16(codigo));
			if ( rows.Length > 0 )
			{
				find = true;
				cmAgente.Position = Conec.buscar_posicion(System.Convert.ToInt16(codigo),"numero");
			}
			return find;
		}

		/// <summary>
		/// Prefix match: for "Ju" the filter is SUBSTRING(nombre,1,2) = 'Ju', which matches Juan
		/// and Julia. The cursor goes to the first row Select returns.
		/// </summary>
		private bool Find_Nombre(String codigo)
		{
			bool find=false;
			cmAgente.Position=0;
			int tamaCadena=codigo.Length;
			DataTable tabla= Conec.dbDataSet.Tables[Conec.NombreTabla];
			DataRow[]rows=tabla.Select("SUBSTRING(nombre,1,"+tamaCadena+") = '"+codigo.Replace("'","''")+"'");
			if ( rows.Length > 0 )
			{
				find = true;
				cmAgente.Position=Conec.buscar_posicion(System.Convert.ToInt16(rows[0]["numero"]),"numero");
			}
			return find;
		}

		private void dtGAgente_CurrentCell(Object sender, EventArgs e)
		{
			DataGrid grid = (DataGrid)sender;
			// The grid's current row becomes the cursor, and its column picks the box to focus
			// through op.
			cmAgente.Position = grid.CurrentCell.RowNumber;
			grid.Select(cmAgente.Position);
			Mostrar_Datos(cmAgente.Position,grid.CurrentCell.ColumnNumber);
		}

		/// <summary>
		/// Rebinds the grid and empties both boxes; cmAgente keeps its position.
		/// </summary>
		private void Cancel_Agent()
		{
			dtGAgente.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
			this.txtStatus.ForeColor=Color.Blue; 
			this.txtStatus.Text= Global.M_Error[7,Global.idioma].ToString() ;
			numAge.Text = "";
			nomAge.Text = "";
		}


		/// <summary>
		/// Reads Rows[pos] of the DataTable rather than cmAgente.Current, so it relies on the grid
		/// position matching the row index. op 0 focuses the number box and any other value focuses
		/// the name box.
		/// </summary>
		private void Mostrar_Datos(int pos, int op)
		{
			if ((pos >= 0)){
				DataRow dbRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];
				numAge.Text=dbRow["numero"].ToString();
				nomAge.Text=dbRow["nombre"].ToString();
				if (op == 0){
					numAge.Focus();
				}
				else{
					nomAge.Focus();
				}
			}
		}

		//Close
		private void WAGENT_Close(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Releases Conec's connection before the form closes.
			Conec.Desconectar();
			this.Close();
		}

		private void dtGAgente_Click(Object sender, EventArgs e)
		{
			DataGrid grid = (DataGrid)sender;
			// Uses CurrentRowIndex, while the CurrentCellChanged handler uses
			// CurrentCell.RowNumber; both give the row under the cursor.
			cmAgente.Position = grid.CurrentRowIndex;
			Mostrar_Datos(cmAgente.Position,grid.CurrentCell.ColumnNumber);
		}

		/// <summary>
		/// On Enter both fields are validated, then the database itself is asked whether the number
		/// exists: no row leads to New_Agent and a row leads to Save_Agent.
		/// </summary>
		private void nomAge_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter){
				if (nomAge.Text == ""){
					System.Windows.Forms.MessageBox.Show(Global.M_Error[90,Global.idioma].ToString());
					nomAge.Focus();
				}
				else if ((numAge.Text == "")||(numAge.Text == "0")){
					System.Windows.Forms.MessageBox.Show(Global.M_Error[89,Global.idioma].ToString());
					numAge.Focus();
				}
				else{
					string  lSql = "SELECT * FROM vendedor  WHERE (numero = " + System.Convert.ToInt16(numAge.Text) + ")";
					OleDbDataReader lReader = Conec.Obtiene_Dato(lSql,Conec.CadenaConexion);
					//If  new
					if  (!lReader.Read())
					{
						// The reader is closed in both branches before the write method runs on
						// Conec.
						lReader.Close();
						New_Agent();
					}
					else
					{
						lReader.Close();
						Save_Agent();
					}
				}
			}
		}

		/// <summary>
		/// Insert proposes the last row's number plus one, so a last number of 12 gives 13, and an
		/// empty table gives 1. Arrow keys navigate, Escape cancels and Enter moves to the name
		/// box.
		/// </summary>
		private void numAge_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			String t;
			if (e.KeyCode == System.Windows.Forms.Keys.Insert){
				int regys=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count;
				if(regys!=0)
				{
					t=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[regys - 1]["numero"].ToString();
					t=System.Convert.ToString(System.Convert.ToInt32(t)+1);
					numAge.Text=t;
				}
				else  
				{
					numAge.Text = System.Convert.ToString(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count + 1);
				}
				nomAge.Text = "";
				nomAge.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Left){
				Previous_Agent();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Right){
				Next_Agent();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Escape){
				Cancel_Agent();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Enter){
				nomAge.Focus();
			}
		}

		private void numAge_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only checks once focus has left numAge, so the box can still be edited while it is
			// active.
			if (this.ActiveControl != numAge && ((numAge.Text == "")||(numAge.Text == "0"))){
				System.Windows.Forms.MessageBox.Show(Global.M_Error[89,Global.idioma].ToString());
				numAge.Focus();
			}
		}
		private void nomAge_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (nomAge.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(Global.M_Error[90,Global.idioma].ToString());
				nomAge.Focus();
			}
		}
		/// <summary>
		/// Clears the status and repaints before the action. Button indexes: 0 new, 1 save, 2
		/// delete, 4 cancel, 5 and 6 navigation, 7 report, 8 exit; button 3 only opens its
		/// dropdown.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			
					this.txtStatus.ForeColor=Color.Black; 
					this.txtStatus.Text= ""; 
					this.Refresh();
					switch (toolBar1.Buttons.IndexOf(e.Button))
					{
						case 0: //New
						{
							int regys=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count;
							// A new number is proposed only while the table has fewer than 200
							// rows; at 200, message 68 is shown.
							if(regys<200)
							{
								if(regys!=0)
								{
									String t=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[regys - 1]["numero"].ToString();
									t=System.Convert.ToString(System.Convert.ToInt32(t)+1);
									numAge.Text=t;
								}
								else  
								{
									numAge.Text = System.Convert.ToString(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count + 1);
								}
								nomAge.Text = "";
							}
							else
							{
								MessageBox.Show(Global.M_Error[68,Global.idioma].ToString());
							}
							break;
						}
						case 1://Save
						{
							//validando nombre y/o numero vendedor
							if ((numAge.Text == "")||(numAge.Text == "0")){
								System.Windows.Forms.MessageBox.Show(Global.M_Error[89,Global.idioma].ToString());
								numAge.Focus();
								break;
							}
							if (nomAge.Text == "")
							{
								System.Windows.Forms.MessageBox.Show(Global.M_Error[90,Global.idioma].ToString());
								nomAge.Focus();
								break;
							}
							
							// This path checks the in-memory table, while Enter in nomAge checks
							// the database.
							DataRow dbrow0 = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(System.Convert.ToInt16(numAge.Text));

							if ( dbrow0 == null ){ 
								New_Agent();
							}
							else{
								Save_Agent();
							}
					
							break;
						}
						case 2:{//Del
							DialogResult result=MessageBox.Show(Global.M_Error[100,Global.idioma].ToString(),"",MessageBoxButtons.YesNo,
								MessageBoxIcon.Warning);
							// Deletion needs a Yes answer and a non-empty number box.
							if(result==DialogResult.Yes && numAge.Text != "")
							{
								Del_Agent();
							}                
							break;
						}
						case 4:{//Cancel
							Cancel_Agent();
							break;
						}
						case 5:{//Left
							Previous_Agent();
							break;
						}
						case 6:{//Right
							Next_Agent();
							break;
						}
						case 7:{// Report
							ListaA frm=new ListaA(2);
							// The report opens as a child of this form's MDI parent.
							frm.MdiParent=this.ParentForm;
							frm.Show();				
							break;
						}
						case 8://To exit
						{
							this.Close();
							this.Dispose();
							break;
						}
					}
		}
	}
}
