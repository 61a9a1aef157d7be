/*
 * A Windows Forms screen for viewing and editing rows of the Usuarios table through the ADOutil
 * helper Conec. The constructor connects, binds the CurrencyManager cmRegister to the loaded table
 * and shows the first row or empty fields. Toolbar buttons then clear, save, delete, search,
 * cancel or step through rows. cmRegister.Position is the shared cursor, and every method reads or
 * writes the row at that index. Privileges are kept as a string of '0'/'1' characters, one per
 * check box in the atributo array.
 */
using System;
using Baseform;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SCALENET
{
	public class WUSER : Form1
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label _Label2_0;
		private System.Windows.Forms.Label _Label2_1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox3;
		/// <summary>
		/// Text handed to the Buscar dialog, picked by Global.idioma: index 0 gets "Usuario", any
		/// other value gets "User".
		/// </summary>
		private string para1="";
		
		public System.Windows.Forms.CheckBox atributo2;
		public System.Windows.Forms.CheckBox atributo1;
		public System.Windows.Forms.CheckBox atributo0;
		/// <summary>
		/// Filled in the constructor; index i of this array matches character i of the privilegios
		/// string in both directions.
		/// </summary>
		private System.Windows.Forms.CheckBox[] atributo;
		private System.Windows.Forms.CurrencyManager cmRegister;
		private System.Data.OleDb.OleDbConnection dbConnection;
		private ADOutil Conec=new ADOutil();
		private MaskedTextBox.MaskedTextBox textBox2;
		public System.Windows.Forms.CheckBox atributo20;
		public System.Windows.Forms.CheckBox atributo19;
		public System.Windows.Forms.CheckBox atributo18;
		public System.Windows.Forms.CheckBox atributo17;
		public System.Windows.Forms.CheckBox atributo16;
		public System.Windows.Forms.CheckBox atributo15;
		public System.Windows.Forms.CheckBox atributo13;
		public System.Windows.Forms.CheckBox atributo12;
		public System.Windows.Forms.CheckBox atributo11;
		public System.Windows.Forms.CheckBox atributo10;
		public System.Windows.Forms.CheckBox atributo9;
		public System.Windows.Forms.CheckBox atributo8;
		public System.Windows.Forms.CheckBox atributo7;
		public System.Windows.Forms.CheckBox atributo14;
		public System.Windows.Forms.CheckBox atributo6;
		public System.Windows.Forms.CheckBox atributo3;
		public System.Windows.Forms.CheckBox atributo4;
		public System.Windows.Forms.CheckBox atributo5;
		private System.ComponentModel.IContainer components = null;
		
		public WUSER(int x , int y)
		{
			InitializeComponent();
			this.Location= new System.Drawing.Point(x, y);
			
			this.TransparencyKey = System.Drawing.Color.Empty;
			this.Tag = Global.M_Error[145, Global.idioma].ToString();
			if (Global.idioma == 0)
			{
				para1 = "Usuario";
			}
			else
			{
				para1 = "User";
			}

			// The order here is atributo0 to atributo20, 21 boxes, so privilege strings built and
			// read by this form are 21 characters long.
			atributo = new CheckBox[]{atributo0,atributo1,atributo2,atributo3,atributo4,atributo5,atributo6,atributo7,atributo8,atributo9,atributo10,atributo11,atributo12,atributo13,
										 atributo14,atributo15,atributo16,atributo17,atributo18,atributo19,atributo20};
			
			try
			{
				Conec.ArchivoDatos = Global.DATABASE;
				Conec.NombreTabla = "Usuarios";
				Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " ORDER BY user";
				Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
				// This standalone table gets user as its primary key, but the binding and every
				// row access below go through Conec.dbDataSet, not this table.
				Conec.dbDataTable = new System.Data.DataTable("Usuarios");
				System.Data.DataColumn[] colPK = new System.Data.DataColumn[1];
				System.Data.DataColumn nc = new System.Data.DataColumn();
				nc.DataType = System.Type.GetType("System.String");
				nc.ColumnName = "user";
				nc.AllowDBNull = false;
				colPK[0] = nc;
			
				Conec.dbDataTable.Columns.Add(nc);
			
				Conec.dbDataTable.Columns[0].AutoIncrement = true;
				Conec.dbDataTable.Columns[0].Unique = true;
				Conec.dbDataTable.Columns.Add("contrasena", System.Type.GetType("System.String"));
				Conec.dbDataTable.Columns.Add("nivel", System.Type.GetType("System.String"));
				Conec.dbDataTable.Columns.Add("privilegios", System.Type.GetType("System.String"));
				Conec.dbDataTable.Columns.Add("Iniciales", System.Type.GetType("System.Int64"));
				Conec.dbDataTable.PrimaryKey = colPK;
     
				// The manager's Position is later used directly as an index into Rows of the
				// dataset table, so binding order and Rows order are taken to be the same.
				cmRegister = (System.Windows.Forms.CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];
        
				cmRegister.Position = 0;
				// With no rows, Mostrar_Datos(0) would index an empty Rows collection, so the
				// fields are cleared instead.
				if (cmRegister.Count > 0)
					Mostrar_Datos(cmRegister.Position);
				else
					limpiar();
			}
			catch (Exception excp)
			{
				txtStatus.Text = excp.Message.ToString();
			}

			
		}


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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WUSER));
			this.panel1 = new System.Windows.Forms.Panel();
			this.atributo5 = new System.Windows.Forms.CheckBox();
			this.atributo4 = new System.Windows.Forms.CheckBox();
			this.atributo3 = new System.Windows.Forms.CheckBox();
			this.textBox2 = new MaskedTextBox.MaskedTextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.atributo20 = new System.Windows.Forms.CheckBox();
			this.atributo19 = new System.Windows.Forms.CheckBox();
			this.atributo18 = new System.Windows.Forms.CheckBox();
			this.atributo17 = new System.Windows.Forms.CheckBox();
			this.atributo16 = new System.Windows.Forms.CheckBox();
			this.atributo15 = new System.Windows.Forms.CheckBox();
			this.atributo13 = new System.Windows.Forms.CheckBox();
			this.atributo12 = new System.Windows.Forms.CheckBox();
			this.atributo11 = new System.Windows.Forms.CheckBox();
			this.atributo10 = new System.Windows.Forms.CheckBox();
			this.atributo9 = new System.Windows.Forms.CheckBox();
			this.atributo8 = new System.Windows.Forms.CheckBox();
			this.atributo7 = new System.Windows.Forms.CheckBox();
			this.atributo14 = new System.Windows.Forms.CheckBox();
			this.atributo6 = new System.Windows.Forms.CheckBox();
			this.atributo2 = new System.Windows.Forms.CheckBox();
			this.atributo1 = new System.Windows.Forms.CheckBox();
			this.atributo0 = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this._Label2_0 = new System.Windows.Forms.Label();
			this._Label2_1 = new System.Windows.Forms.Label();
			this.dbConnection = new System.Data.OleDb.OleDbConnection();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtStatus
			// 
			this.txtStatus.Location = ((System.Drawing.Point)(resources.GetObject("txtStatus.Location")));
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = ((System.Drawing.Size)(resources.GetObject("txtStatus.Size")));
			// 
			// toolBar1
			// 
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.Size = ((System.Drawing.Size)(resources.GetObject("toolBar1.Size")));
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.atributo5);
			this.panel1.Controls.Add(this.atributo4);
			this.panel1.Controls.Add(this.atributo3);
			this.panel1.Controls.Add(this.textBox2);
			this.panel1.Controls.Add(this.textBox3);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.atributo20);
			this.panel1.Controls.Add(this.atributo19);
			this.panel1.Controls.Add(this.atributo18);
			this.panel1.Controls.Add(this.atributo17);
			this.panel1.Controls.Add(this.atributo16);
			this.panel1.Controls.Add(this.atributo15);
			this.panel1.Controls.Add(this.atributo13);
			this.panel1.Controls.Add(this.atributo12);
			this.panel1.Controls.Add(this.atributo11);
			this.panel1.Controls.Add(this.atributo10);
			this.panel1.Controls.Add(this.atributo9);
			this.panel1.Controls.Add(this.atributo8);
			this.panel1.Controls.Add(this.atributo7);
			this.panel1.Controls.Add(this.atributo14);
			this.panel1.Controls.Add(this.atributo6);
			this.panel1.Controls.Add(this.atributo2);
			this.panel1.Controls.Add(this.atributo1);
			this.panel1.Controls.Add(this.atributo0);
			this.panel1.Controls.Add(this.Label1);
			this.panel1.Controls.Add(this._Label2_0);
			this.panel1.Controls.Add(this._Label2_1);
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
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// atributo5
			// 
			this.atributo5.AccessibleDescription = resources.GetString("atributo5.AccessibleDescription");
			this.atributo5.AccessibleName = resources.GetString("atributo5.AccessibleName");
			this.atributo5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo5.Anchor")));
			this.atributo5.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo5.Appearance")));
			this.atributo5.BackColor = System.Drawing.SystemColors.Control;
			this.atributo5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo5.BackgroundImage")));
			this.atributo5.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo5.CheckAlign")));
			this.atributo5.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo5.Dock")));
			this.atributo5.Enabled = ((bool)(resources.GetObject("atributo5.Enabled")));
			this.atributo5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo5.FlatStyle")));
			this.atributo5.Font = ((System.Drawing.Font)(resources.GetObject("atributo5.Font")));
			this.atributo5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo5.Image = ((System.Drawing.Image)(resources.GetObject("atributo5.Image")));
			this.atributo5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo5.ImageAlign")));
			this.atributo5.ImageIndex = ((int)(resources.GetObject("atributo5.ImageIndex")));
			this.atributo5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo5.ImeMode")));
			this.atributo5.Location = ((System.Drawing.Point)(resources.GetObject("atributo5.Location")));
			this.atributo5.Name = "atributo5";
			this.atributo5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo5.RightToLeft")));
			this.atributo5.Size = ((System.Drawing.Size)(resources.GetObject("atributo5.Size")));
			this.atributo5.TabIndex = ((int)(resources.GetObject("atributo5.TabIndex")));
			this.atributo5.Text = resources.GetString("atributo5.Text");
			this.atributo5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo5.TextAlign")));
			this.atributo5.Visible = ((bool)(resources.GetObject("atributo5.Visible")));
			// 
			// atributo4
			// 
			this.atributo4.AccessibleDescription = resources.GetString("atributo4.AccessibleDescription");
			this.atributo4.AccessibleName = resources.GetString("atributo4.AccessibleName");
			this.atributo4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo4.Anchor")));
			this.atributo4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo4.Appearance")));
			this.atributo4.BackColor = System.Drawing.SystemColors.Control;
			this.atributo4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo4.BackgroundImage")));
			this.atributo4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo4.CheckAlign")));
			this.atributo4.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo4.Dock")));
			this.atributo4.Enabled = ((bool)(resources.GetObject("atributo4.Enabled")));
			this.atributo4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo4.FlatStyle")));
			this.atributo4.Font = ((System.Drawing.Font)(resources.GetObject("atributo4.Font")));
			this.atributo4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo4.Image = ((System.Drawing.Image)(resources.GetObject("atributo4.Image")));
			this.atributo4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo4.ImageAlign")));
			this.atributo4.ImageIndex = ((int)(resources.GetObject("atributo4.ImageIndex")));
			this.atributo4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo4.ImeMode")));
			this.atributo4.Location = ((System.Drawing.Point)(resources.GetObject("atributo4.Location")));
			this.atributo4.Name = "atributo4";
			this.atributo4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo4.RightToLeft")));
			this.atributo4.Size = ((System.Drawing.Size)(resources.GetObject("atributo4.Size")));
			this.atributo4.TabIndex = ((int)(resources.GetObject("atributo4.TabIndex")));
			this.atributo4.Text = resources.GetString("atributo4.Text");
			this.atributo4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo4.TextAlign")));
			this.atributo4.Visible = ((bool)(resources.GetObject("atributo4.Visible")));
			// 
			// atributo3
			// 
			this.atributo3.AccessibleDescription = resources.GetString("atributo3.AccessibleDescription");
			this.atributo3.AccessibleName = resources.GetString("atributo3.AccessibleName");
			this.atributo3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo3.Anchor")));
			this.atributo3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo3.Appearance")));
			this.atributo3.BackColor = System.Drawing.SystemColors.Control;
			this.atributo3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo3.BackgroundImage")));
			this.atributo3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo3.CheckAlign")));
			this.atributo3.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo3.Dock")));
			this.atributo3.Enabled = ((bool)(resources.GetObject("atributo3.Enabled")));
			this.atributo3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo3.FlatStyle")));
			this.atributo3.Font = ((System.Drawing.Font)(resources.GetObject("atributo3.Font")));
			this.atributo3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo3.Image = ((System.Drawing.Image)(resources.GetObject("atributo3.Image")));
			this.atributo3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo3.ImageAlign")));
			this.atributo3.ImageIndex = ((int)(resources.GetObject("atributo3.ImageIndex")));
			this.atributo3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo3.ImeMode")));
			this.atributo3.Location = ((System.Drawing.Point)(resources.GetObject("atributo3.Location")));
			this.atributo3.Name = "atributo3";
			this.atributo3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo3.RightToLeft")));
			this.atributo3.Size = ((System.Drawing.Size)(resources.GetObject("atributo3.Size")));
			this.atributo3.TabIndex = ((int)(resources.GetObject("atributo3.TabIndex")));
			this.atributo3.Text = resources.GetString("atributo3.Text");
			this.atributo3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo3.TextAlign")));
			this.atributo3.Visible = ((bool)(resources.GetObject("atributo3.Visible")));
			// 
			// textBox2
			// 
			this.textBox2.AccessibleDescription = resources.GetString("textBox2.AccessibleDescription");
			this.textBox2.AccessibleName = resources.GetString("textBox2.AccessibleName");
			this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox2.Anchor")));
			this.textBox2.AutoSize = ((bool)(resources.GetObject("textBox2.AutoSize")));
			this.textBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox2.BackgroundImage")));
			this.textBox2.DateOnly = false;
			this.textBox2.DecimalOnly = false;
			this.textBox2.DigitOnly = false;
			this.textBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox2.Dock")));
			this.textBox2.Enabled = ((bool)(resources.GetObject("textBox2.Enabled")));
			this.textBox2.Font = ((System.Drawing.Font)(resources.GetObject("textBox2.Font")));
			this.textBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox2.ImeMode")));
			this.textBox2.IPAddrOnly = false;
			this.textBox2.Location = ((System.Drawing.Point)(resources.GetObject("textBox2.Location")));
			this.textBox2.MaxLength = ((int)(resources.GetObject("textBox2.MaxLength")));
			this.textBox2.Multiline = ((bool)(resources.GetObject("textBox2.Multiline")));
			this.textBox2.Name = "textBox2";
			this.textBox2.PasswordChar = ((char)(resources.GetObject("textBox2.PasswordChar")));
			this.textBox2.PhoneWithAreaCode = false;
			this.textBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox2.RightToLeft")));
			this.textBox2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox2.ScrollBars")));
			this.textBox2.Size = ((System.Drawing.Size)(resources.GetObject("textBox2.Size")));
			this.textBox2.SSNOnly = false;
			this.textBox2.TabIndex = ((int)(resources.GetObject("textBox2.TabIndex")));
			this.textBox2.Text = resources.GetString("textBox2.Text");
			this.textBox2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox2.TextAlign")));
			this.textBox2.Visible = ((bool)(resources.GetObject("textBox2.Visible")));
			this.textBox2.WordWrap = ((bool)(resources.GetObject("textBox2.WordWrap")));
			// 
			// textBox3
			// 
			this.textBox3.AccessibleDescription = resources.GetString("textBox3.AccessibleDescription");
			this.textBox3.AccessibleName = resources.GetString("textBox3.AccessibleName");
			this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox3.Anchor")));
			this.textBox3.AutoSize = ((bool)(resources.GetObject("textBox3.AutoSize")));
			this.textBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox3.BackgroundImage")));
			this.textBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox3.Dock")));
			this.textBox3.Enabled = ((bool)(resources.GetObject("textBox3.Enabled")));
			this.textBox3.Font = ((System.Drawing.Font)(resources.GetObject("textBox3.Font")));
			this.textBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox3.ImeMode")));
			this.textBox3.Location = ((System.Drawing.Point)(resources.GetObject("textBox3.Location")));
			this.textBox3.MaxLength = ((int)(resources.GetObject("textBox3.MaxLength")));
			this.textBox3.Multiline = ((bool)(resources.GetObject("textBox3.Multiline")));
			this.textBox3.Name = "textBox3";
			this.textBox3.PasswordChar = ((char)(resources.GetObject("textBox3.PasswordChar")));
			this.textBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox3.RightToLeft")));
			this.textBox3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox3.ScrollBars")));
			this.textBox3.Size = ((System.Drawing.Size)(resources.GetObject("textBox3.Size")));
			this.textBox3.TabIndex = ((int)(resources.GetObject("textBox3.TabIndex")));
			this.textBox3.Text = resources.GetString("textBox3.Text");
			this.textBox3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox3.TextAlign")));
			this.textBox3.Visible = ((bool)(resources.GetObject("textBox3.Visible")));
			this.textBox3.WordWrap = ((bool)(resources.GetObject("textBox3.WordWrap")));
			// 
			// textBox1
			// 
			this.textBox1.AccessibleDescription = resources.GetString("textBox1.AccessibleDescription");
			this.textBox1.AccessibleName = resources.GetString("textBox1.AccessibleName");
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox1.Anchor")));
			this.textBox1.AutoSize = ((bool)(resources.GetObject("textBox1.AutoSize")));
			this.textBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox1.BackgroundImage")));
			this.textBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox1.Dock")));
			this.textBox1.Enabled = ((bool)(resources.GetObject("textBox1.Enabled")));
			this.textBox1.Font = ((System.Drawing.Font)(resources.GetObject("textBox1.Font")));
			this.textBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox1.ImeMode")));
			this.textBox1.Location = ((System.Drawing.Point)(resources.GetObject("textBox1.Location")));
			this.textBox1.MaxLength = ((int)(resources.GetObject("textBox1.MaxLength")));
			this.textBox1.Multiline = ((bool)(resources.GetObject("textBox1.Multiline")));
			this.textBox1.Name = "textBox1";
			this.textBox1.PasswordChar = ((char)(resources.GetObject("textBox1.PasswordChar")));
			this.textBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox1.RightToLeft")));
			this.textBox1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox1.ScrollBars")));
			this.textBox1.Size = ((System.Drawing.Size)(resources.GetObject("textBox1.Size")));
			this.textBox1.TabIndex = ((int)(resources.GetObject("textBox1.TabIndex")));
			this.textBox1.Text = resources.GetString("textBox1.Text");
			this.textBox1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox1.TextAlign")));
			this.textBox1.Visible = ((bool)(resources.GetObject("textBox1.Visible")));
			this.textBox1.WordWrap = ((bool)(resources.GetObject("textBox1.WordWrap")));
			// 
			// atributo20
			// 
			this.atributo20.AccessibleDescription = resources.GetString("atributo20.AccessibleDescription");
			this.atributo20.AccessibleName = resources.GetString("atributo20.AccessibleName");
			this.atributo20.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo20.Anchor")));
			this.atributo20.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo20.Appearance")));
			this.atributo20.BackColor = System.Drawing.SystemColors.Control;
			this.atributo20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo20.BackgroundImage")));
			this.atributo20.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo20.CheckAlign")));
			this.atributo20.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo20.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo20.Dock")));
			this.atributo20.Enabled = ((bool)(resources.GetObject("atributo20.Enabled")));
			this.atributo20.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo20.FlatStyle")));
			this.atributo20.Font = ((System.Drawing.Font)(resources.GetObject("atributo20.Font")));
			this.atributo20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo20.Image = ((System.Drawing.Image)(resources.GetObject("atributo20.Image")));
			this.atributo20.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo20.ImageAlign")));
			this.atributo20.ImageIndex = ((int)(resources.GetObject("atributo20.ImageIndex")));
			this.atributo20.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo20.ImeMode")));
			this.atributo20.Location = ((System.Drawing.Point)(resources.GetObject("atributo20.Location")));
			this.atributo20.Name = "atributo20";
			this.atributo20.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo20.RightToLeft")));
			this.atributo20.Size = ((System.Drawing.Size)(resources.GetObject("atributo20.Size")));
			this.atributo20.TabIndex = ((int)(resources.GetObject("atributo20.TabIndex")));
			this.atributo20.Text = resources.GetString("atributo20.Text");
			this.atributo20.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo20.TextAlign")));
			this.atributo20.Visible = ((bool)(resources.GetObject("atributo20.Visible")));
			// 
			// atributo19
			// 
			this.atributo19.AccessibleDescription = resources.GetString("atributo19.AccessibleDescription");
			this.atributo19.AccessibleName = resources.GetString("atributo19.AccessibleName");
			this.atributo19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo19.Anchor")));
			this.atributo19.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo19.Appearance")));
			this.atributo19.BackColor = System.Drawing.SystemColors.Control;
			this.atributo19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo19.BackgroundImage")));
			this.atributo19.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo19.CheckAlign")));
			this.atributo19.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo19.Dock")));
			this.atributo19.Enabled = ((bool)(resources.GetObject("atributo19.Enabled")));
			this.atributo19.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo19.FlatStyle")));
			this.atributo19.Font = ((System.Drawing.Font)(resources.GetObject("atributo19.Font")));
			this.atributo19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo19.Image = ((System.Drawing.Image)(resources.GetObject("atributo19.Image")));
			this.atributo19.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo19.ImageAlign")));
			this.atributo19.ImageIndex = ((int)(resources.GetObject("atributo19.ImageIndex")));
			this.atributo19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo19.ImeMode")));
			this.atributo19.Location = ((System.Drawing.Point)(resources.GetObject("atributo19.Location")));
			this.atributo19.Name = "atributo19";
			this.atributo19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo19.RightToLeft")));
			this.atributo19.Size = ((System.Drawing.Size)(resources.GetObject("atributo19.Size")));
			this.atributo19.TabIndex = ((int)(resources.GetObject("atributo19.TabIndex")));
			this.atributo19.Text = resources.GetString("atributo19.Text");
			this.atributo19.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo19.TextAlign")));
			this.atributo19.Visible = ((bool)(resources.GetObject("atributo19.Visible")));
			// 
			// atributo18
			// 
			this.atributo18.AccessibleDescription = resources.GetString("atributo18.AccessibleDescription");
			this.atributo18.AccessibleName = resources.GetString("atributo18.AccessibleName");
			this.atributo18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo18.Anchor")));
			this.atributo18.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo18.Appearance")));
			this.atributo18.BackColor = System.Drawing.SystemColors.Control;
			this.atributo18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo18.BackgroundImage")));
			this.atributo18.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo18.CheckAlign")));
			this.atributo18.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo18.Dock")));
			this.atributo18.Enabled = ((bool)(resources.GetObject("atributo18.Enabled")));
			this.atributo18.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo18.FlatStyle")));
			this.atributo18.Font = ((System.Drawing.Font)(resources.GetObject("atributo18.Font")));
			this.atributo18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo18.Image = ((System.Drawing.Image)(resources.GetObject("atributo18.Image")));
			this.atributo18.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo18.ImageAlign")));
			this.atributo18.ImageIndex = ((int)(resources.GetObject("atributo18.ImageIndex")));
			this.atributo18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo18.ImeMode")));
			this.atributo18.Location = ((System.Drawing.Point)(resources.GetObject("atributo18.Location")));
			this.atributo18.Name = "atributo18";
			this.atributo18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo18.RightToLeft")));
			this.atributo18.Size = ((System.Drawing.Size)(resources.GetObject("atributo18.Size")));
			this.atributo18.TabIndex = ((int)(resources.GetObject("atributo18.TabIndex")));
			this.atributo18.Text = resources.GetString("atributo18.Text");
			this.atributo18.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo18.TextAlign")));
			this.atributo18.Visible = ((bool)(resources.GetObject("atributo18.Visible")));
			// 
			// atributo17
			// 
			this.atributo17.AccessibleDescription = resources.GetString("atributo17.AccessibleDescription");
			this.atributo17.AccessibleName = resources.GetString("atributo17.AccessibleName");
			this.atributo17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo17.Anchor")));
			this.atributo17.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo17.Appearance")));
			this.atributo17.BackColor = System.Drawing.SystemColors.Control;
			this.atributo17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo17.BackgroundImage")));
			this.atributo17.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo17.CheckAlign")));
			this.atributo17.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo17.Dock")));
			this.atributo17.Enabled = ((bool)(resources.GetObject("atributo17.Enabled")));
			this.atributo17.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo17.FlatStyle")));
			this.atributo17.Font = ((System.Drawing.Font)(resources.GetObject("atributo17.Font")));
			this.atributo17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo17.Image = ((System.Drawing.Image)(resources.GetObject("atributo17.Image")));
			this.atributo17.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo17.ImageAlign")));
			this.atributo17.ImageIndex = ((int)(resources.GetObject("atributo17.ImageIndex")));
			this.atributo17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo17.ImeMode")));
			this.atributo17.Location = ((System.Drawing.Point)(resources.GetObject("atributo17.Location")));
			this.atributo17.Name = "atributo17";
			this.atributo17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo17.RightToLeft")));
			this.atributo17.Size = ((System.Drawing.Size)(resources.GetObject("atributo17.Size")));
			this.atributo17.TabIndex = ((int)(resources.GetObject("atributo17.TabIndex")));
			this.atributo17.Text = resources.GetString("atributo17.Text");
			this.atributo17.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo17.TextAlign")));
			this.atributo17.Visible = ((bool)(resources.GetObject("atributo17.Visible")));
			// 
			// atributo16
			// 
			this.atributo16.AccessibleDescription = resources.GetString("atributo16.AccessibleDescription");
			this.atributo16.AccessibleName = resources.GetString("atributo16.AccessibleName");
			this.atributo16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo16.Anchor")));
			this.atributo16.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo16.Appearance")));
			this.atributo16.BackColor = System.Drawing.SystemColors.Control;
			this.atributo16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo16.BackgroundImage")));
			this.atributo16.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo16.CheckAlign")));
			this.atributo16.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo16.Dock")));
			this.atributo16.Enabled = ((bool)(resources.GetObject("atributo16.Enabled")));
			this.atributo16.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo16.FlatStyle")));
			this.atributo16.Font = ((System.Drawing.Font)(resources.GetObject("atributo16.Font")));
			this.atributo16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo16.Image = ((System.Drawing.Image)(resources.GetObject("atributo16.Image")));
			this.atributo16.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo16.ImageAlign")));
			this.atributo16.ImageIndex = ((int)(resources.GetObject("atributo16.ImageIndex")));
			this.atributo16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo16.ImeMode")));
			this.atributo16.Location = ((System.Drawing.Point)(resources.GetObject("atributo16.Location")));
			this.atributo16.Name = "atributo16";
			this.atributo16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo16.RightToLeft")));
			this.atributo16.Size = ((System.Drawing.Size)(resources.GetObject("atributo16.Size")));
			this.atributo16.TabIndex = ((int)(resources.GetObject("atributo16.TabIndex")));
			this.atributo16.Text = resources.GetString("atributo16.Text");
			this.atributo16.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo16.TextAlign")));
			this.atributo16.Visible = ((bool)(resources.GetObject("atributo16.Visible")));
			// 
			// atributo15
			// 
			this.atributo15.AccessibleDescription = resources.GetString("atributo15.AccessibleDescription");
			this.atributo15.AccessibleName = resources.GetString("atributo15.AccessibleName");
			this.atributo15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo15.Anchor")));
			this.atributo15.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo15.Appearance")));
			this.atributo15.BackColor = System.Drawing.SystemColors.Control;
			this.atributo15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo15.BackgroundImage")));
			this.atributo15.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo15.CheckAlign")));
			this.atributo15.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo15.Dock")));
			this.atributo15.Enabled = ((bool)(resources.GetObject("atributo15.Enabled")));
			this.atributo15.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo15.FlatStyle")));
			this.atributo15.Font = ((System.Drawing.Font)(resources.GetObject("atributo15.Font")));
			this.atributo15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo15.Image = ((System.Drawing.Image)(resources.GetObject("atributo15.Image")));
			this.atributo15.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo15.ImageAlign")));
			this.atributo15.ImageIndex = ((int)(resources.GetObject("atributo15.ImageIndex")));
			this.atributo15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo15.ImeMode")));
			this.atributo15.Location = ((System.Drawing.Point)(resources.GetObject("atributo15.Location")));
			this.atributo15.Name = "atributo15";
			this.atributo15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo15.RightToLeft")));
			this.atributo15.Size = ((System.Drawing.Size)(resources.GetObject("atributo15.Size")));
			this.atributo15.TabIndex = ((int)(resources.GetObject("atributo15.TabIndex")));
			this.atributo15.Text = resources.GetString("atributo15.Text");
			this.atributo15.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo15.TextAlign")));
			this.atributo15.Visible = ((bool)(resources.GetObject("atributo15.Visible")));
			// 
			// atributo13
			// 
			this.atributo13.AccessibleDescription = resources.GetString("atributo13.AccessibleDescription");
			this.atributo13.AccessibleName = resources.GetString("atributo13.AccessibleName");
			this.atributo13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo13.Anchor")));
			this.atributo13.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo13.Appearance")));
			this.atributo13.BackColor = System.Drawing.SystemColors.Control;
			this.atributo13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo13.BackgroundImage")));
			this.atributo13.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo13.CheckAlign")));
			this.atributo13.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo13.Dock")));
			this.atributo13.Enabled = ((bool)(resources.GetObject("atributo13.Enabled")));
			this.atributo13.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo13.FlatStyle")));
			this.atributo13.Font = ((System.Drawing.Font)(resources.GetObject("atributo13.Font")));
			this.atributo13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo13.Image = ((System.Drawing.Image)(resources.GetObject("atributo13.Image")));
			this.atributo13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo13.ImageAlign")));
			this.atributo13.ImageIndex = ((int)(resources.GetObject("atributo13.ImageIndex")));
			this.atributo13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo13.ImeMode")));
			this.atributo13.Location = ((System.Drawing.Point)(resources.GetObject("atributo13.Location")));
			this.atributo13.Name = "atributo13";
			this.atributo13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo13.RightToLeft")));
			this.atributo13.Size = ((System.Drawing.Size)(resources.GetObject("atributo13.Size")));
			this.atributo13.TabIndex = ((int)(resources.GetObject("atributo13.TabIndex")));
			this.atributo13.Text = resources.GetString("atributo13.Text");
			this.atributo13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo13.TextAlign")));
			this.atributo13.Visible = ((bool)(resources.GetObject("atributo13.Visible")));
			// 
			// atributo12
			// 
			this.atributo12.AccessibleDescription = resources.GetString("atributo12.AccessibleDescription");
			this.atributo12.AccessibleName = resources.GetString("atributo12.AccessibleName");
			this.atributo12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo12.Anchor")));
			this.atributo12.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo12.Appearance")));
			this.atributo12.BackColor = System.Drawing.SystemColors.Control;
			this.atributo12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo12.BackgroundImage")));
			this.atributo12.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo12.CheckAlign")));
			this.atributo12.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo12.Dock")));
			this.atributo12.Enabled = ((bool)(resources.GetObject("atributo12.Enabled")));
			this.atributo12.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo12.FlatStyle")));
			this.atributo12.Font = ((System.Drawing.Font)(resources.GetObject("atributo12.Font")));
			this.atributo12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo12.Image = ((System.Drawing.Image)(resources.GetObject("atributo12.Image")));
			this.atributo12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo12.ImageAlign")));
			this.atributo12.ImageIndex = ((int)(resources.GetObject("atributo12.ImageIndex")));
			this.atributo12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo12.ImeMode")));
			this.atributo12.Location = ((System.Drawing.Point)(resources.GetObject("atributo12.Location")));
			this.atributo12.Name = "atributo12";
			this.atributo12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo12.RightToLeft")));
			this.atributo12.Size = ((System.Drawing.Size)(resources.GetObject("atributo12.Size")));
			this.atributo12.TabIndex = ((int)(resources.GetObject("atributo12.TabIndex")));
			this.atributo12.Text = resources.GetString("atributo12.Text");
			this.atributo12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo12.TextAlign")));
			this.atributo12.Visible = ((bool)(resources.GetObject("atributo12.Visible")));
			// 
			// atributo11
			// 
			this.atributo11.AccessibleDescription = resources.GetString("atributo11.AccessibleDescription");
			this.atributo11.AccessibleName = resources.GetString("atributo11.AccessibleName");
			this.atributo11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo11.Anchor")));
			this.atributo11.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo11.Appearance")));
			this.atributo11.BackColor = System.Drawing.SystemColors.Control;
			this.atributo11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo11.BackgroundImage")));
			this.atributo11.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo11.CheckAlign")));
			this.atributo11.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo11.Dock")));
			this.atributo11.Enabled = ((bool)(resources.GetObject("atributo11.Enabled")));
			this.atributo11.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo11.FlatStyle")));
			this.atributo11.Font = ((System.Drawing.Font)(resources.GetObject("atributo11.Font")));
			this.atributo11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo11.Image = ((System.Drawing.Image)(resources.GetObject("atributo11.Image")));
			this.atributo11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo11.ImageAlign")));
			this.atributo11.ImageIndex = ((int)(resources.GetObject("atributo11.ImageIndex")));
			this.atributo11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo11.ImeMode")));
			this.atributo11.Location = ((System.Drawing.Point)(resources.GetObject("atributo11.Location")));
			this.atributo11.Name = "atributo11";
			this.atributo11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo11.RightToLeft")));
			this.atributo11.Size = ((System.Drawing.Size)(resources.GetObject("atributo11.Size")));
			this.atributo11.TabIndex = ((int)(resources.GetObject("atributo11.TabIndex")));
			this.atributo11.Text = resources.GetString("atributo11.Text");
			this.atributo11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo11.TextAlign")));
			this.atributo11.Visible = ((bool)(resources.GetObject("atributo11.Visible")));
			// 
			// atributo10
			// 
			this.atributo10.AccessibleDescription = resources.GetString("atributo10.AccessibleDescription");
			this.atributo10.AccessibleName = resources.GetString("atributo10.AccessibleName");
			this.atributo10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo10.Anchor")));
			this.atributo10.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo10.Appearance")));
			this.atributo10.BackColor = System.Drawing.SystemColors.Control;
			this.atributo10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo10.BackgroundImage")));
			this.atributo10.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo10.CheckAlign")));
			this.atributo10.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo10.Dock")));
			this.atributo10.Enabled = ((bool)(resources.GetObject("atributo10.Enabled")));
			this.atributo10.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo10.FlatStyle")));
			this.atributo10.Font = ((System.Drawing.Font)(resources.GetObject("atributo10.Font")));
			this.atributo10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo10.Image = ((System.Drawing.Image)(resources.GetObject("atributo10.Image")));
			this.atributo10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo10.ImageAlign")));
			this.atributo10.ImageIndex = ((int)(resources.GetObject("atributo10.ImageIndex")));
			this.atributo10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo10.ImeMode")));
			this.atributo10.Location = ((System.Drawing.Point)(resources.GetObject("atributo10.Location")));
			this.atributo10.Name = "atributo10";
			this.atributo10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo10.RightToLeft")));
			this.atributo10.Size = ((System.Drawing.Size)(resources.GetObject("atributo10.Size")));
			this.atributo10.TabIndex = ((int)(resources.GetObject("atributo10.TabIndex")));
			this.atributo10.Text = resources.GetString("atributo10.Text");
			this.atributo10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo10.TextAlign")));
			this.atributo10.Visible = ((bool)(resources.GetObject("atributo10.Visible")));
			// 
			// atributo9
			// 
			this.atributo9.AccessibleDescription = resources.GetString("atributo9.AccessibleDescription");
			this.atributo9.AccessibleName = resources.GetString("atributo9.AccessibleName");
			this.atributo9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo9.Anchor")));
			this.atributo9.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo9.Appearance")));
			this.atributo9.BackColor = System.Drawing.SystemColors.Control;
			this.atributo9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo9.BackgroundImage")));
			this.atributo9.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo9.CheckAlign")));
			this.atributo9.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo9.Dock")));
			this.atributo9.Enabled = ((bool)(resources.GetObject("atributo9.Enabled")));
			this.atributo9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo9.FlatStyle")));
			this.atributo9.Font = ((System.Drawing.Font)(resources.GetObject("atributo9.Font")));
			this.atributo9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo9.Image = ((System.Drawing.Image)(resources.GetObject("atributo9.Image")));
			this.atributo9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo9.ImageAlign")));
			this.atributo9.ImageIndex = ((int)(resources.GetObject("atributo9.ImageIndex")));
			this.atributo9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo9.ImeMode")));
			this.atributo9.Location = ((System.Drawing.Point)(resources.GetObject("atributo9.Location")));
			this.atributo9.Name = "atributo9";
			this.atributo9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo9.RightToLeft")));
			this.atributo9.Size = ((System.Drawing.Size)(resources.GetObject("atributo9.Size")));
			this.atributo9.TabIndex = ((int)(resources.GetObject("atributo9.TabIndex")));
			this.atributo9.Text = resources.GetString("atributo9.Text");
			this.atributo9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo9.TextAlign")));
			this.atributo9.Visible = ((bool)(resources.GetObject("atributo9.Visible")));
			// 
			// atributo8
			// 
			this.atributo8.AccessibleDescription = resources.GetString("atributo8.AccessibleDescription");
			this.atributo8.AccessibleName = resources.GetString("atributo8.AccessibleName");
			this.atributo8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo8.Anchor")));
			this.atributo8.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo8.Appearance")));
			this.atributo8.BackColor = System.Drawing.SystemColors.Control;
			this.atributo8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo8.BackgroundImage")));
			this.atributo8.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo8.CheckAlign")));
			this.atributo8.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo8.Dock")));
			this.atributo8.Enabled = ((bool)(resources.GetObject("atributo8.Enabled")));
			this.atributo8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo8.FlatStyle")));
			this.atributo8.Font = ((System.Drawing.Font)(resources.GetObject("atributo8.Font")));
			this.atributo8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo8.Image = ((System.Drawing.Image)(resources.GetObject("atributo8.Image")));
			this.atributo8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo8.ImageAlign")));
			this.atributo8.ImageIndex = ((int)(resources.GetObject("atributo8.ImageIndex")));
			this.atributo8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo8.ImeMode")));
			this.atributo8.Location = ((System.Drawing.Point)(resources.GetObject("atributo8.Location")));
			this.atributo8.Name = "atributo8";
			this.atributo8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo8.RightToLeft")));
			this.atributo8.Size = ((System.Drawing.Size)(resources.GetObject("atributo8.Size")));
			this.atributo8.TabIndex = ((int)(resources.GetObject("atributo8.TabIndex")));
			this.atributo8.Text = resources.GetString("atributo8.Text");
			this.atributo8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo8.TextAlign")));
			this.atributo8.Visible = ((bool)(resources.GetObject("atributo8.Visible")));
			// 
			// atributo7
			// 
			this.atributo7.AccessibleDescription = resources.GetString("atributo7.AccessibleDescription");
			this.atributo7.AccessibleName = resources.GetString("atributo7.AccessibleName");
			this.atributo7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo7.Anchor")));
			this.atributo7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo7.Appearance")));
			this.atributo7.BackColor = System.Drawing.SystemColors.Control;
			this.atributo7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo7.BackgroundImage")));
			this.atributo7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo7.CheckAlign")));
			this.atributo7.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo7.Dock")));
			this.atributo7.Enabled = ((bool)(resources.GetObject("atributo7.Enabled")));
			this.atributo7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo7.FlatStyle")));
			this.atributo7.Font = ((System.Drawing.Font)(resources.GetObject("atributo7.Font")));
			this.atributo7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo7.Image = ((System.Drawing.Image)(resources.GetObject("atributo7.Image")));
			this.atributo7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo7.ImageAlign")));
			this.atributo7.ImageIndex = ((int)(resources.GetObject("atributo7.ImageIndex")));
			this.atributo7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo7.ImeMode")));
			this.atributo7.Location = ((System.Drawing.Point)(resources.GetObject("atributo7.Location")));
			this.atributo7.Name = "atributo7";
			this.atributo7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo7.RightToLeft")));
			this.atributo7.Size = ((System.Drawing.Size)(resources.GetObject("atributo7.Size")));
			this.atributo7.TabIndex = ((int)(resources.GetObject("atributo7.TabIndex")));
			this.atributo7.Text = resources.GetString("atributo7.Text");
			this.atributo7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo7.TextAlign")));
			this.atributo7.Visible = ((bool)(resources.GetObject("atributo7.Visible")));
			// 
			// atributo14
			// 
			this.atributo14.AccessibleDescription = resources.GetString("atributo14.AccessibleDescription");
			this.atributo14.AccessibleName = resources.GetString("atributo14.AccessibleName");
			this.atributo14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo14.Anchor")));
			this.atributo14.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo14.Appearance")));
			this.atributo14.BackColor = System.Drawing.SystemColors.Control;
			this.atributo14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo14.BackgroundImage")));
			this.atributo14.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo14.CheckAlign")));
			this.atributo14.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo14.Dock")));
			this.atributo14.Enabled = ((bool)(resources.GetObject("atributo14.Enabled")));
			this.atributo14.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo14.FlatStyle")));
			this.atributo14.Font = ((System.Drawing.Font)(resources.GetObject("atributo14.Font")));
			this.atributo14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo14.Image = ((System.Drawing.Image)(resources.GetObject("atributo14.Image")));
			this.atributo14.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo14.ImageAlign")));
			this.atributo14.ImageIndex = ((int)(resources.GetObject("atributo14.ImageIndex")));
			this.atributo14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo14.ImeMode")));
			this.atributo14.Location = ((System.Drawing.Point)(resources.GetObject("atributo14.Location")));
			this.atributo14.Name = "atributo14";
			this.atributo14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo14.RightToLeft")));
			this.atributo14.Size = ((System.Drawing.Size)(resources.GetObject("atributo14.Size")));
			this.atributo14.TabIndex = ((int)(resources.GetObject("atributo14.TabIndex")));
			this.atributo14.Text = resources.GetString("atributo14.Text");
			this.atributo14.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo14.TextAlign")));
			this.atributo14.Visible = ((bool)(resources.GetObject("atributo14.Visible")));
			// 
			// atributo6
			// 
			this.atributo6.AccessibleDescription = resources.GetString("atributo6.AccessibleDescription");
			this.atributo6.AccessibleName = resources.GetString("atributo6.AccessibleName");
			this.atributo6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo6.Anchor")));
			this.atributo6.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo6.Appearance")));
			this.atributo6.BackColor = System.Drawing.SystemColors.Control;
			this.atributo6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo6.BackgroundImage")));
			this.atributo6.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo6.CheckAlign")));
			this.atributo6.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo6.Dock")));
			this.atributo6.Enabled = ((bool)(resources.GetObject("atributo6.Enabled")));
			this.atributo6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo6.FlatStyle")));
			this.atributo6.Font = ((System.Drawing.Font)(resources.GetObject("atributo6.Font")));
			this.atributo6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo6.Image = ((System.Drawing.Image)(resources.GetObject("atributo6.Image")));
			this.atributo6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo6.ImageAlign")));
			this.atributo6.ImageIndex = ((int)(resources.GetObject("atributo6.ImageIndex")));
			this.atributo6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo6.ImeMode")));
			this.atributo6.Location = ((System.Drawing.Point)(resources.GetObject("atributo6.Location")));
			this.atributo6.Name = "atributo6";
			this.atributo6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo6.RightToLeft")));
			this.atributo6.Size = ((System.Drawing.Size)(resources.GetObject("atributo6.Size")));
			this.atributo6.TabIndex = ((int)(resources.GetObject("atributo6.TabIndex")));
			this.atributo6.Text = resources.GetString("atributo6.Text");
			this.atributo6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo6.TextAlign")));
			this.atributo6.Visible = ((bool)(resources.GetObject("atributo6.Visible")));
			// 
			// atributo2
			// 
			this.atributo2.AccessibleDescription = resources.GetString("atributo2.AccessibleDescription");
			this.atributo2.AccessibleName = resources.GetString("atributo2.AccessibleName");
			this.atributo2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo2.Anchor")));
			this.atributo2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo2.Appearance")));
			this.atributo2.BackColor = System.Drawing.SystemColors.Control;
			this.atributo2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo2.BackgroundImage")));
			this.atributo2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo2.CheckAlign")));
			this.atributo2.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo2.Dock")));
			this.atributo2.Enabled = ((bool)(resources.GetObject("atributo2.Enabled")));
			this.atributo2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo2.FlatStyle")));
			this.atributo2.Font = ((System.Drawing.Font)(resources.GetObject("atributo2.Font")));
			this.atributo2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo2.Image = ((System.Drawing.Image)(resources.GetObject("atributo2.Image")));
			this.atributo2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo2.ImageAlign")));
			this.atributo2.ImageIndex = ((int)(resources.GetObject("atributo2.ImageIndex")));
			this.atributo2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo2.ImeMode")));
			this.atributo2.Location = ((System.Drawing.Point)(resources.GetObject("atributo2.Location")));
			this.atributo2.Name = "atributo2";
			this.atributo2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo2.RightToLeft")));
			this.atributo2.Size = ((System.Drawing.Size)(resources.GetObject("atributo2.Size")));
			this.atributo2.TabIndex = ((int)(resources.GetObject("atributo2.TabIndex")));
			this.atributo2.Text = resources.GetString("atributo2.Text");
			this.atributo2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo2.TextAlign")));
			this.atributo2.Visible = ((bool)(resources.GetObject("atributo2.Visible")));
			// 
			// atributo1
			// 
			this.atributo1.AccessibleDescription = resources.GetString("atributo1.AccessibleDescription");
			this.atributo1.AccessibleName = resources.GetString("atributo1.AccessibleName");
			this.atributo1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo1.Anchor")));
			this.atributo1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo1.Appearance")));
			this.atributo1.BackColor = System.Drawing.SystemColors.Control;
			this.atributo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo1.BackgroundImage")));
			this.atributo1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo1.CheckAlign")));
			this.atributo1.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo1.Dock")));
			this.atributo1.Enabled = ((bool)(resources.GetObject("atributo1.Enabled")));
			this.atributo1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo1.FlatStyle")));
			this.atributo1.Font = ((System.Drawing.Font)(resources.GetObject("atributo1.Font")));
			this.atributo1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo1.Image = ((System.Drawing.Image)(resources.GetObject("atributo1.Image")));
			this.atributo1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo1.ImageAlign")));
			this.atributo1.ImageIndex = ((int)(resources.GetObject("atributo1.ImageIndex")));
			this.atributo1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo1.ImeMode")));
			this.atributo1.Location = ((System.Drawing.Point)(resources.GetObject("atributo1.Location")));
			this.atributo1.Name = "atributo1";
			this.atributo1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo1.RightToLeft")));
			this.atributo1.Size = ((System.Drawing.Size)(resources.GetObject("atributo1.Size")));
			this.atributo1.TabIndex = ((int)(resources.GetObject("atributo1.TabIndex")));
			this.atributo1.Text = resources.GetString("atributo1.Text");
			this.atributo1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo1.TextAlign")));
			this.atributo1.Visible = ((bool)(resources.GetObject("atributo1.Visible")));
			// 
			// atributo0
			// 
			this.atributo0.AccessibleDescription = resources.GetString("atributo0.AccessibleDescription");
			this.atributo0.AccessibleName = resources.GetString("atributo0.AccessibleName");
			this.atributo0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atributo0.Anchor")));
			this.atributo0.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("atributo0.Appearance")));
			this.atributo0.BackColor = System.Drawing.SystemColors.Control;
			this.atributo0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("atributo0.BackgroundImage")));
			this.atributo0.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo0.CheckAlign")));
			this.atributo0.Cursor = System.Windows.Forms.Cursors.Default;
			this.atributo0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atributo0.Dock")));
			this.atributo0.Enabled = ((bool)(resources.GetObject("atributo0.Enabled")));
			this.atributo0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("atributo0.FlatStyle")));
			this.atributo0.Font = ((System.Drawing.Font)(resources.GetObject("atributo0.Font")));
			this.atributo0.ForeColor = System.Drawing.SystemColors.ControlText;
			this.atributo0.Image = ((System.Drawing.Image)(resources.GetObject("atributo0.Image")));
			this.atributo0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo0.ImageAlign")));
			this.atributo0.ImageIndex = ((int)(resources.GetObject("atributo0.ImageIndex")));
			this.atributo0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atributo0.ImeMode")));
			this.atributo0.Location = ((System.Drawing.Point)(resources.GetObject("atributo0.Location")));
			this.atributo0.Name = "atributo0";
			this.atributo0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atributo0.RightToLeft")));
			this.atributo0.Size = ((System.Drawing.Size)(resources.GetObject("atributo0.Size")));
			this.atributo0.TabIndex = ((int)(resources.GetObject("atributo0.TabIndex")));
			this.atributo0.Text = resources.GetString("atributo0.Text");
			this.atributo0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atributo0.TextAlign")));
			this.atributo0.Visible = ((bool)(resources.GetObject("atributo0.Visible")));
			// 
			// Label1
			// 
			this.Label1.AccessibleDescription = resources.GetString("Label1.AccessibleDescription");
			this.Label1.AccessibleName = resources.GetString("Label1.AccessibleName");
			this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1.Anchor")));
			this.Label1.AutoSize = ((bool)(resources.GetObject("Label1.AutoSize")));
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1.Dock")));
			this.Label1.Enabled = ((bool)(resources.GetObject("Label1.Enabled")));
			this.Label1.Font = ((System.Drawing.Font)(resources.GetObject("Label1.Font")));
			this.Label1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label1.Image = ((System.Drawing.Image)(resources.GetObject("Label1.Image")));
			this.Label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1.ImageAlign")));
			this.Label1.ImageIndex = ((int)(resources.GetObject("Label1.ImageIndex")));
			this.Label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1.ImeMode")));
			this.Label1.Location = ((System.Drawing.Point)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1.RightToLeft")));
			this.Label1.Size = ((System.Drawing.Size)(resources.GetObject("Label1.Size")));
			this.Label1.TabIndex = ((int)(resources.GetObject("Label1.TabIndex")));
			this.Label1.Text = resources.GetString("Label1.Text");
			this.Label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1.TextAlign")));
			this.Label1.Visible = ((bool)(resources.GetObject("Label1.Visible")));
			// 
			// _Label2_0
			// 
			this._Label2_0.AccessibleDescription = resources.GetString("_Label2_0.AccessibleDescription");
			this._Label2_0.AccessibleName = resources.GetString("_Label2_0.AccessibleName");
			this._Label2_0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_Label2_0.Anchor")));
			this._Label2_0.AutoSize = ((bool)(resources.GetObject("_Label2_0.AutoSize")));
			this._Label2_0.BackColor = System.Drawing.Color.Transparent;
			this._Label2_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label2_0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_Label2_0.Dock")));
			this._Label2_0.Enabled = ((bool)(resources.GetObject("_Label2_0.Enabled")));
			this._Label2_0.Font = ((System.Drawing.Font)(resources.GetObject("_Label2_0.Font")));
			this._Label2_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Label2_0.Image = ((System.Drawing.Image)(resources.GetObject("_Label2_0.Image")));
			this._Label2_0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_Label2_0.ImageAlign")));
			this._Label2_0.ImageIndex = ((int)(resources.GetObject("_Label2_0.ImageIndex")));
			this._Label2_0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_Label2_0.ImeMode")));
			this._Label2_0.Location = ((System.Drawing.Point)(resources.GetObject("_Label2_0.Location")));
			this._Label2_0.Name = "_Label2_0";
			this._Label2_0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_Label2_0.RightToLeft")));
			this._Label2_0.Size = ((System.Drawing.Size)(resources.GetObject("_Label2_0.Size")));
			this._Label2_0.TabIndex = ((int)(resources.GetObject("_Label2_0.TabIndex")));
			this._Label2_0.Text = resources.GetString("_Label2_0.Text");
			this._Label2_0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_Label2_0.TextAlign")));
			this._Label2_0.Visible = ((bool)(resources.GetObject("_Label2_0.Visible")));
			// 
			// _Label2_1
			// 
			this._Label2_1.AccessibleDescription = resources.GetString("_Label2_1.AccessibleDescription");
			this._Label2_1.AccessibleName = resources.GetString("_Label2_1.AccessibleName");
			this._Label2_1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_Label2_1.Anchor")));
			this._Label2_1.AutoSize = ((bool)(resources.GetObject("_Label2_1.AutoSize")));
			this._Label2_1.BackColor = System.Drawing.Color.Transparent;
			this._Label2_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label2_1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_Label2_1.Dock")));
			this._Label2_1.Enabled = ((bool)(resources.GetObject("_Label2_1.Enabled")));
			this._Label2_1.Font = ((System.Drawing.Font)(resources.GetObject("_Label2_1.Font")));
			this._Label2_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Label2_1.Image = ((System.Drawing.Image)(resources.GetObject("_Label2_1.Image")));
			this._Label2_1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_Label2_1.ImageAlign")));
			this._Label2_1.ImageIndex = ((int)(resources.GetObject("_Label2_1.ImageIndex")));
			this._Label2_1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_Label2_1.ImeMode")));
			this._Label2_1.Location = ((System.Drawing.Point)(resources.GetObject("_Label2_1.Location")));
			this._Label2_1.Name = "_Label2_1";
			this._Label2_1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_Label2_1.RightToLeft")));
			this._Label2_1.Size = ((System.Drawing.Size)(resources.GetObject("_Label2_1.Size")));
			this._Label2_1.TabIndex = ((int)(resources.GetObject("_Label2_1.TabIndex")));
			this._Label2_1.Text = resources.GetString("_Label2_1.Text");
			this._Label2_1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_Label2_1.TextAlign")));
			this._Label2_1.Visible = ((bool)(resources.GetObject("_Label2_1.Visible")));
			// 
			// dbConnection
			// 
			this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-p" +
  "ls6\\PLSLIGHT\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\database.mdb;Mode=Share Deny None;" +
  "Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet O" +
  "LEDB:Database Password=\"\";Jet OLEDB:Engine Type=5;Jet OLEDB:Database Locking Mode=" +
  "0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transactions=1;Jet OLEDB" +
  ":New Database Password=\"\";Jet OLEDB:Create System Database=False;Jet OLEDB:Encrypt" +
  " Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compact Witho" +
  "ut Replica Repair=False;Jet OLEDB:SFP=False";
			// 
			// WUSER
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panel1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "WUSER";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Tag = "";
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.txtStatus, 0);
			this.Controls.SetChildIndex(this.toolBar1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Copies row pos into the text boxes and sets check box i from character i of privilegios,
		/// e.g. "101…" checks atributo0, clears atributo1 and checks atributo2. privilegios must
		/// hold at least 21 characters, or Substring throws ArgumentOutOfRangeException before the
		/// remaining boxes are set.
		/// </summary>
		private void Mostrar_Datos(int pos)
		{
			System.Data.DataRow dr = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];

			textBox1.Text = dr["user"].ToString();
			textBox2.Text = dr["contrasena"].ToString();
			textBox3.Text = dr["Iniciales"].ToString();
			
			for(int i = 0; i < atributo.Length; i++)
			{
				if(dr["privilegios"].ToString().Substring(i, 1)=="1")
				{
					atributo[i].Checked=true;
				}
				else
				{
					atributo[i].Checked=false;
				}
			}
		}

		/// <summary>
		/// Empties the three text boxes and unchecks every privilege box; it does not move
		/// cmRegister or touch the data.
		/// </summary>
		private void limpiar()
		{
			textBox1.Text = "";
			textBox2.Text = "";
			textBox3.Text = "";
			for(int i = 0; i < atributo.Length; i++)
			{
				atributo[i].Checked=false;
			}
		}

		/// <summary>
		/// Edits the row at cmRegister.Position, which the save button has just set to the matching
		/// user through Find_User, so the user name itself is never changed here. nivel is always
		/// reset to 0.
		/// </summary>
		private void Guardar_User()
		{
			try
			{
				string atributos = buscar_atributos();

				Conec.Condicion = "( user = '" + textBox1.Text.Replace("'", "''") + "')";
				Conec.CadenaSelect = "UPDATE Usuarios SET contrasena = '" + textBox2.Text.Replace("'", "''") + "', Iniciales = '" + textBox3.Text.Replace("'", "''") + "',privilegios = '" + atributos + " ',nivel = 0  WHERE " + Conec.Condicion;
				System.Data.DataRow dr;
				dr = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[cmRegister.Position];
				dr.BeginEdit();

				dr["contrasena"] = textBox2.Text;
				dr["Iniciales"] = textBox3.Text;
				dr["privilegios"] = atributos;
				dr["nivel"] = 0;
				dr.EndEdit();
				
				// Conec.Save takes the cursor and the edited row; on success the row is shown
				// again so the form reflects what was stored.
				if (Conec.Save(ref cmRegister, ref dr))
				{
					Mostrar_Datos(cmRegister.Position);
					txtStatus.ForeColor = System.Drawing.Color.Blue;
					txtStatus.Text = Global.M_Error[4, Global.idioma].ToString();
				}
				else
				{
					txtStatus.ForeColor = System.Drawing.Color.Blue;
					txtStatus.Text = Global.M_Error[10, Global.idioma].ToString();
				}

			}
			catch (Exception excp)
			{
				txtStatus.Text = excp.Message.ToString();
			}
		}

		/// <summary>
		/// Adds a row only when the user name box is not empty. With an empty name nothing changes
		/// and no status message is shown.
		/// </summary>
		private void Nuevo_User()
		{
			
			string atributos = buscar_atributos();
			try
			{
				Conec.CadenaSelect = "INSERT INTO Usuarios ([user], contrasena, Iniciales, nivel, privilegios ) VALUES ( '"
								   +textBox1.Text.Replace("'", "''")+"',' "+textBox2.Text.Replace("'", "''")+"','"+textBox3.Text.Replace("'", "''")+"',0,'"+atributos.ToString()+"')";
				System.Data.DataRow dr;
				dr = Conec.dbDataSet.Tables[Conec.NombreTabla].NewRow();
				
				if (textBox1.Text != "")
				{
					dr.BeginEdit();
					dr["user"] = textBox1.Text;
					dr["contrasena"] = textBox2.Text;
					dr["privilegios"] = atributos ;
					dr["Iniciales"] = textBox3.Text;
					dr["nivel"] = 0;
				
					dr.EndEdit();
					txtStatus.ForeColor = System.Drawing.Color.Blue;
					txtStatus.Text = Global.M_Error[5, Global.idioma].ToString();
					// The row goes into the in-memory table first; Conec.New then returns the
					// position that becomes the current row shown below.
					Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Add(dr);
					cmRegister.Position = Conec.New(ref cmRegister);
					Mostrar_Datos(cmRegister.Position);
					
				}
			}
			catch (Exception excp)
			{
				txtStatus.Text = excp.Message.ToString();
			}

		}

		/// <summary>
		/// Removes the current user through Conec.Del. If Del reports failure the cursor goes back
		/// to row 0. Either way the form then shows the current row, or clears if the table is now
		/// empty.
		/// </summary>
		private void Borrar_User()
		{
			Conec.Condicion = "( user = '" + textBox1.Text.Replace("'", "''") + "')";
			
			Conec.CadenaSelect = "DELETE * FROM " + Conec.NombreTabla + " WHERE " + Conec.Condicion;
			if (!Conec.Del(ref cmRegister, "user = " + textBox1.Text))
			{
				cmRegister.Position = 0;
			}

			if (cmRegister.Count > 0)
				Mostrar_Datos(cmRegister.Position);
			else
				limpiar();
		}

		/// <summary>
		/// Scans the rows already loaded in memory instead of running the SELECT it builds. It
		/// moves Position forward by one for each non-matching row, so on a match Position equals
		/// that row's index. The comparison is exact and case-sensitive. On a miss it returns false
		/// and leaves status message 6 showing.
		/// </summary>
		private bool Find_User(string n_user)
		{
			int i;
			bool find = false;
			Conec.Condicion = "(user = '" + (n_user == null ? null : n_user.Replace("'", "''")) + "')";
			Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE " + Conec.Condicion;
			cmRegister.Position = 0;
			for (i = 0; i < Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count; i++)
			{
				System.Data.DataRow dr = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[i];
				txtStatus.ForeColor = System.Drawing.Color.Blue;
				txtStatus.Text = Global.M_Error[6, Global.idioma].ToString();
				if (dr["user"].ToString() != n_user)
				{
					cmRegister.Position += 1;
				}
				else
				{
					txtStatus.ForeColor = System.Drawing.Color.Black;
					txtStatus.Text = "";
					find = true;
					break;
				}
			}
			return find;

		}

		

		private void WUSER_Close(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Conec.Desconectar();
			this.Close();
		}

		/// <summary>
		/// Builds the privilege string in array order, "1" for Checked and "0" for anything else,
		/// including Indeterminate. With only atributo0 and atributo2 checked it gives "101"
		/// followed by eighteen "0".
		/// </summary>
		private string buscar_atributos()
		{
			string chk0;
			chk0="";
			for(int i = 0; i < atributo.Length; i++)
			{
				if(atributo[i].CheckState==System.Windows.Forms.CheckState.Checked)
				{
					chk0=chk0 + "1";
				}
				else
				{
					chk0=chk0 + "0";
				}
			}
			return chk0;
		}


		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			txtStatus.ForeColor = System.Drawing.Color.Black;
			txtStatus.Text = "";
			this.Refresh();
			// The button's index in toolBar1 selects the action, so reordering the toolbar buttons
			// changes what each one does; index 7 has no case and does nothing.
			switch( toolBar1.Buttons.IndexOf( e.Button ) )
			{
				//Limpiar
				case 0:
					limpiar();
					break;
					//Guardar
				case 1:
					// Save inserts when the name is not already loaded and updates otherwise. The
					// update depends on Find_User having moved the cursor onto the match.
					if (Find_User(textBox1.Text) == false)
					{
						Nuevo_User();
					}
					else
					{
						Guardar_User();
					}
					break;

					//Borrar
				case 2:
					Borrar_User();
					break;
					//Buscar
				case 3:
					Buscar f = new Buscar(2, "", para1);
					f.ShowDialog(this);
						
					// Buscar.nombre is a static field read after the modal dialog closes; an empty
					// value skips the lookup.
					if (Buscar.nombre != "")
					{
						if (Find_User(Buscar.nombre))
						{
							Mostrar_Datos(cmRegister.Position);
						}
						else
						{
							System.Windows.Forms.MessageBox.Show(Global.M_Error[51, Global.idioma].ToString());
						}
					
					}
					break;
					
					//Cancelar
				case 4:
					
					Conec.Cancel(txtStatus);
					limpiar();
					break;
					//atras
				case 5:
					// Previous and Next move the cursor and return the new position, which is
					// displayed directly.
					Mostrar_Datos(Conec.Previous(ref cmRegister));
					
					break;
					//next
				case 6:
					Mostrar_Datos(Conec.Next(ref cmRegister));
					break;

					//Salir
				case 8:
					Conec.Desconectar();
					this.Close();
					break;
			}
		}

	}
}
