/*
 * Builds the form's controls, toolbar and database commands from resources.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxMSCommLib;
using TextBoxConFormato;
using System.Data.OleDb;

namespace SCALENET
{
	public partial class WARTI : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended until every control is configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WARTI));
			this.Panel1 = new System.Windows.Forms.Panel();
			this.ningre = new TextBoxConFormato.FormattedTextBox();
			this.ndepto = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.user3 = new TextBoxConFormato.FormattedTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.user2 = new TextBoxConFormato.FormattedTextBox();
			this.user1 = new TextBoxConFormato.FormattedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.gpo = new TextBoxConFormato.FormattedTextBox();
			this.ListDepto = new System.Windows.Forms.ListView();
			this.iva = new TextBoxConFormato.FormattedTextBox();
			this.dias = new TextBoxConFormato.FormattedTextBox();
			this.numplu = new TextBoxConFormato.FormattedTextBox();
			this.codigo = new TextBoxConFormato.FormattedTextBox();
			this.x_precio = new TextBoxConFormato.FormattedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Combo1 = new System.Windows.Forms.ComboBox();
			this.Label1_2 = new System.Windows.Forms.Label();
			this.Label1_3 = new System.Windows.Forms.Label();
			this.Label1_4 = new System.Windows.Forms.Label();
			this.Label1_6 = new System.Windows.Forms.Label();
			this.Label1_7 = new System.Windows.Forms.Label();
			this.Label1_8 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.ult_act = new System.Windows.Forms.Label();
			this.desc1 = new System.Windows.Forms.TextBox();
			this.Label1_1 = new System.Windows.Forms.Label();
			this.Label1_0 = new System.Windows.Forms.Label();
			this.listIngre = new System.Windows.Forms.ListView();
			this.dbDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbCommand2 = new System.Data.OleDb.OleDbCommand();
			this.dbConnection = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand1 = new System.Data.OleDb.OleDbCommand();
			this.dtG = new System.Windows.Forms.DataGrid();
			this.dbConnection2 = new System.Data.OleDb.OleDbConnection();
			this.dbDataAdapter2 = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.txtStatus = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton10 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton11 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton12 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton13 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton14 = new System.Windows.Forms.ToolBarButton();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.AccessibleDescription = resources.GetString("Panel1.AccessibleDescription");
			this.Panel1.AccessibleName = resources.GetString("Panel1.AccessibleName");
			this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Panel1.Anchor")));
			this.Panel1.AutoScroll = ((bool)(resources.GetObject("Panel1.AutoScroll")));
			this.Panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("Panel1.AutoScrollMargin")));
			this.Panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("Panel1.AutoScrollMinSize")));
			this.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel1.BackgroundImage")));
			this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Panel1.Controls.Add(this.ningre);
			this.Panel1.Controls.Add(this.ndepto);
			this.Panel1.Controls.Add(this.button4);
			this.Panel1.Controls.Add(this.label9);
			this.Panel1.Controls.Add(this.button3);
			this.Panel1.Controls.Add(this.label8);
			this.Panel1.Controls.Add(this.label7);
			this.Panel1.Controls.Add(this.user3);
			this.Panel1.Controls.Add(this.label6);
			this.Panel1.Controls.Add(this.label5);
			this.Panel1.Controls.Add(this.user2);
			this.Panel1.Controls.Add(this.user1);
			this.Panel1.Controls.Add(this.label3);
			this.Panel1.Controls.Add(this.gpo);
			this.Panel1.Controls.Add(this.ListDepto);
			this.Panel1.Controls.Add(this.iva);
			this.Panel1.Controls.Add(this.dias);
			this.Panel1.Controls.Add(this.numplu);
			this.Panel1.Controls.Add(this.codigo);
			this.Panel1.Controls.Add(this.x_precio);
			this.Panel1.Controls.Add(this.label2);
			this.Panel1.Controls.Add(this.Combo1);
			this.Panel1.Controls.Add(this.Label1_2);
			this.Panel1.Controls.Add(this.Label1_3);
			this.Panel1.Controls.Add(this.Label1_4);
			this.Panel1.Controls.Add(this.Label1_6);
			this.Panel1.Controls.Add(this.Label1_7);
			this.Panel1.Controls.Add(this.Label1_8);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.ult_act);
			this.Panel1.Controls.Add(this.desc1);
			this.Panel1.Controls.Add(this.Label1_1);
			this.Panel1.Controls.Add(this.Label1_0);
			this.Panel1.Controls.Add(this.listIngre);
			this.Panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Panel1.Dock")));
			this.Panel1.Enabled = ((bool)(resources.GetObject("Panel1.Enabled")));
			this.Panel1.Font = ((System.Drawing.Font)(resources.GetObject("Panel1.Font")));
			this.Panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Panel1.ImeMode")));
			this.Panel1.Location = ((System.Drawing.Point)(resources.GetObject("Panel1.Location")));
			this.Panel1.Name = "Panel1";
			this.Panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Panel1.RightToLeft")));
			this.Panel1.Size = ((System.Drawing.Size)(resources.GetObject("Panel1.Size")));
			this.Panel1.TabIndex = ((int)(resources.GetObject("Panel1.TabIndex")));
			this.Panel1.Text = resources.GetString("Panel1.Text");
			this.Panel1.Visible = ((bool)(resources.GetObject("Panel1.Visible")));
			// 
			// ningre
			// 
			this.ningre.AccessibleDescription = resources.GetString("ningre.AccessibleDescription");
			this.ningre.AccessibleName = resources.GetString("ningre.AccessibleName");
			this.ningre.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ningre.Anchor")));
			this.ningre.AutoSize = ((bool)(resources.GetObject("ningre.AutoSize")));
			this.ningre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ningre.BackgroundImage")));
			this.ningre.Decimals = ((byte)(0));
			this.ningre.DecSeparator = '.';
			this.ningre.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ningre.Dock")));
			this.ningre.Enabled = ((bool)(resources.GetObject("ningre.Enabled")));
			this.ningre.Font = ((System.Drawing.Font)(resources.GetObject("ningre.Font")));
			this.ningre.Format = TextBoxConFormato.tbFormats.Signed;
			this.ningre.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ningre.ImeMode")));
			this.ningre.Location = ((System.Drawing.Point)(resources.GetObject("ningre.Location")));
			this.ningre.MaxLength = ((int)(resources.GetObject("ningre.MaxLength")));
			this.ningre.Multiline = ((bool)(resources.GetObject("ningre.Multiline")));
			this.ningre.Name = "ningre";
			this.ningre.PasswordChar = ((char)(resources.GetObject("ningre.PasswordChar")));
			this.ningre.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ningre.RightToLeft")));
			this.ningre.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ningre.ScrollBars")));
			this.ningre.Size = ((System.Drawing.Size)(resources.GetObject("ningre.Size")));
			this.ningre.TabIndex = ((int)(resources.GetObject("ningre.TabIndex")));
			this.ningre.Text = resources.GetString("ningre.Text");
			this.ningre.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ningre.TextAlign")));
			this.ningre.UserValues = "";
			this.ningre.Visible = ((bool)(resources.GetObject("ningre.Visible")));
			this.ningre.WordWrap = ((bool)(resources.GetObject("ningre.WordWrap")));
			// 
			// ndepto
			// 
			this.ndepto.AccessibleDescription = resources.GetString("ndepto.AccessibleDescription");
			this.ndepto.AccessibleName = resources.GetString("ndepto.AccessibleName");
			this.ndepto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ndepto.Anchor")));
			this.ndepto.AutoSize = ((bool)(resources.GetObject("ndepto.AutoSize")));
			this.ndepto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ndepto.BackgroundImage")));
			this.ndepto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ndepto.Dock")));
			this.ndepto.Enabled = ((bool)(resources.GetObject("ndepto.Enabled")));
			this.ndepto.Font = ((System.Drawing.Font)(resources.GetObject("ndepto.Font")));
			this.ndepto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ndepto.ImeMode")));
			this.ndepto.Location = ((System.Drawing.Point)(resources.GetObject("ndepto.Location")));
			this.ndepto.MaxLength = ((int)(resources.GetObject("ndepto.MaxLength")));
			this.ndepto.Multiline = ((bool)(resources.GetObject("ndepto.Multiline")));
			this.ndepto.Name = "ndepto";
			this.ndepto.PasswordChar = ((char)(resources.GetObject("ndepto.PasswordChar")));
			this.ndepto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ndepto.RightToLeft")));
			this.ndepto.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ndepto.ScrollBars")));
			this.ndepto.Size = ((System.Drawing.Size)(resources.GetObject("ndepto.Size")));
			this.ndepto.TabIndex = ((int)(resources.GetObject("ndepto.TabIndex")));
			this.ndepto.Text = resources.GetString("ndepto.Text");
			this.ndepto.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ndepto.TextAlign")));
			this.ndepto.Visible = ((bool)(resources.GetObject("ndepto.Visible")));
			this.ndepto.WordWrap = ((bool)(resources.GetObject("ndepto.WordWrap")));
			// 
			// button4
			// 
			this.button4.AccessibleDescription = resources.GetString("button4.AccessibleDescription");
			this.button4.AccessibleName = resources.GetString("button4.AccessibleName");
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button4.Anchor")));
			this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
			this.button4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button4.Dock")));
			this.button4.Enabled = ((bool)(resources.GetObject("button4.Enabled")));
			this.button4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button4.FlatStyle")));
			this.button4.Font = ((System.Drawing.Font)(resources.GetObject("button4.Font")));
			this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
			this.button4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button4.ImageAlign")));
			this.button4.ImageIndex = ((int)(resources.GetObject("button4.ImageIndex")));
			this.button4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button4.ImeMode")));
			this.button4.Location = ((System.Drawing.Point)(resources.GetObject("button4.Location")));
			this.button4.Name = "button4";
			this.button4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button4.RightToLeft")));
			this.button4.Size = ((System.Drawing.Size)(resources.GetObject("button4.Size")));
			this.button4.TabIndex = ((int)(resources.GetObject("button4.TabIndex")));
			this.button4.Text = resources.GetString("button4.Text");
			this.button4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button4.TextAlign")));
			this.button4.Visible = ((bool)(resources.GetObject("button4.Visible")));
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label9
			// 
			this.label9.AccessibleDescription = resources.GetString("label9.AccessibleDescription");
			this.label9.AccessibleName = resources.GetString("label9.AccessibleName");
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label9.Anchor")));
			this.label9.AutoSize = ((bool)(resources.GetObject("label9.AutoSize")));
			this.label9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label9.Dock")));
			this.label9.Enabled = ((bool)(resources.GetObject("label9.Enabled")));
			this.label9.Font = ((System.Drawing.Font)(resources.GetObject("label9.Font")));
			this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
			this.label9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.ImageAlign")));
			this.label9.ImageIndex = ((int)(resources.GetObject("label9.ImageIndex")));
			this.label9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label9.ImeMode")));
			this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
			this.label9.Name = "label9";
			this.label9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label9.RightToLeft")));
			this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
			this.label9.TabIndex = ((int)(resources.GetObject("label9.TabIndex")));
			this.label9.Text = resources.GetString("label9.Text");
			this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
			this.label9.Visible = ((bool)(resources.GetObject("label9.Visible")));
			// 
			// button3
			// 
			this.button3.AccessibleDescription = resources.GetString("button3.AccessibleDescription");
			this.button3.AccessibleName = resources.GetString("button3.AccessibleName");
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button3.Anchor")));
			this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
			this.button3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button3.Dock")));
			this.button3.Enabled = ((bool)(resources.GetObject("button3.Enabled")));
			this.button3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button3.FlatStyle")));
			this.button3.Font = ((System.Drawing.Font)(resources.GetObject("button3.Font")));
			this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.button3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button3.ImageAlign")));
			this.button3.ImageIndex = ((int)(resources.GetObject("button3.ImageIndex")));
			this.button3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button3.ImeMode")));
			this.button3.Location = ((System.Drawing.Point)(resources.GetObject("button3.Location")));
			this.button3.Name = "button3";
			this.button3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button3.RightToLeft")));
			this.button3.Size = ((System.Drawing.Size)(resources.GetObject("button3.Size")));
			this.button3.TabIndex = ((int)(resources.GetObject("button3.TabIndex")));
			this.button3.Text = resources.GetString("button3.Text");
			this.button3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button3.TextAlign")));
			this.button3.Visible = ((bool)(resources.GetObject("button3.Visible")));
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label8
			// 
			this.label8.AccessibleDescription = resources.GetString("label8.AccessibleDescription");
			this.label8.AccessibleName = resources.GetString("label8.AccessibleName");
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
			this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
			// 
			// label7
			// 
			this.label7.AccessibleDescription = resources.GetString("label7.AccessibleDescription");
			this.label7.AccessibleName = resources.GetString("label7.AccessibleName");
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
			this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
			this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
			this.label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
			this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
			this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
			this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
			this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
			this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
			this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
			this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
			this.label7.Text = resources.GetString("label7.Text");
			this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			this.label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
			// 
			// user3
			// 
			this.user3.AccessibleDescription = resources.GetString("user3.AccessibleDescription");
			this.user3.AccessibleName = resources.GetString("user3.AccessibleName");
			this.user3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("user3.Anchor")));
			this.user3.AutoSize = ((bool)(resources.GetObject("user3.AutoSize")));
			this.user3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("user3.BackgroundImage")));
			this.user3.Decimals = ((byte)(0));
			this.user3.DecSeparator = '.';
			this.user3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("user3.Dock")));
			this.user3.Enabled = ((bool)(resources.GetObject("user3.Enabled")));
			this.user3.Font = ((System.Drawing.Font)(resources.GetObject("user3.Font")));
			this.user3.Format = TextBoxConFormato.tbFormats.Signed;
			this.user3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("user3.ImeMode")));
			this.user3.Location = ((System.Drawing.Point)(resources.GetObject("user3.Location")));
			this.user3.MaxLength = ((int)(resources.GetObject("user3.MaxLength")));
			this.user3.Multiline = ((bool)(resources.GetObject("user3.Multiline")));
			this.user3.Name = "user3";
			this.user3.PasswordChar = ((char)(resources.GetObject("user3.PasswordChar")));
			this.user3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("user3.RightToLeft")));
			this.user3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("user3.ScrollBars")));
			this.user3.Size = ((System.Drawing.Size)(resources.GetObject("user3.Size")));
			this.user3.TabIndex = ((int)(resources.GetObject("user3.TabIndex")));
			this.user3.Text = resources.GetString("user3.Text");
			this.user3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("user3.TextAlign")));
			this.user3.UserValues = "";
			this.user3.Visible = ((bool)(resources.GetObject("user3.Visible")));
			this.user3.WordWrap = ((bool)(resources.GetObject("user3.WordWrap")));
			// 
			// label6
			// 
			this.label6.AccessibleDescription = resources.GetString("label6.AccessibleDescription");
			this.label6.AccessibleName = resources.GetString("label6.AccessibleName");
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
			this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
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
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// user2
			// 
			this.user2.AccessibleDescription = resources.GetString("user2.AccessibleDescription");
			this.user2.AccessibleName = resources.GetString("user2.AccessibleName");
			this.user2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("user2.Anchor")));
			this.user2.AutoSize = ((bool)(resources.GetObject("user2.AutoSize")));
			this.user2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("user2.BackgroundImage")));
			this.user2.Decimals = ((byte)(0));
			this.user2.DecSeparator = '.';
			this.user2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("user2.Dock")));
			this.user2.Enabled = ((bool)(resources.GetObject("user2.Enabled")));
			this.user2.Font = ((System.Drawing.Font)(resources.GetObject("user2.Font")));
			this.user2.Format = TextBoxConFormato.tbFormats.Signed;
			this.user2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("user2.ImeMode")));
			this.user2.Location = ((System.Drawing.Point)(resources.GetObject("user2.Location")));
			this.user2.MaxLength = ((int)(resources.GetObject("user2.MaxLength")));
			this.user2.Multiline = ((bool)(resources.GetObject("user2.Multiline")));
			this.user2.Name = "user2";
			this.user2.PasswordChar = ((char)(resources.GetObject("user2.PasswordChar")));
			this.user2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("user2.RightToLeft")));
			this.user2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("user2.ScrollBars")));
			this.user2.Size = ((System.Drawing.Size)(resources.GetObject("user2.Size")));
			this.user2.TabIndex = ((int)(resources.GetObject("user2.TabIndex")));
			this.user2.Text = resources.GetString("user2.Text");
			this.user2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("user2.TextAlign")));
			this.user2.UserValues = "";
			this.user2.Visible = ((bool)(resources.GetObject("user2.Visible")));
			this.user2.WordWrap = ((bool)(resources.GetObject("user2.WordWrap")));
			// 
			// user1
			// 
			this.user1.AccessibleDescription = resources.GetString("user1.AccessibleDescription");
			this.user1.AccessibleName = resources.GetString("user1.AccessibleName");
			this.user1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("user1.Anchor")));
			this.user1.AutoSize = ((bool)(resources.GetObject("user1.AutoSize")));
			this.user1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("user1.BackgroundImage")));
			this.user1.Decimals = ((byte)(0));
			this.user1.DecSeparator = '.';
			this.user1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("user1.Dock")));
			this.user1.Enabled = ((bool)(resources.GetObject("user1.Enabled")));
			this.user1.Font = ((System.Drawing.Font)(resources.GetObject("user1.Font")));
			this.user1.Format = TextBoxConFormato.tbFormats.Signed;
			this.user1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("user1.ImeMode")));
			this.user1.Location = ((System.Drawing.Point)(resources.GetObject("user1.Location")));
			this.user1.MaxLength = ((int)(resources.GetObject("user1.MaxLength")));
			this.user1.Multiline = ((bool)(resources.GetObject("user1.Multiline")));
			this.user1.Name = "user1";
			this.user1.PasswordChar = ((char)(resources.GetObject("user1.PasswordChar")));
			this.user1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("user1.RightToLeft")));
			this.user1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("user1.ScrollBars")));
			this.user1.Size = ((System.Drawing.Size)(resources.GetObject("user1.Size")));
			this.user1.TabIndex = ((int)(resources.GetObject("user1.TabIndex")));
			this.user1.Text = resources.GetString("user1.Text");
			this.user1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("user1.TextAlign")));
			this.user1.UserValues = "";
			this.user1.Visible = ((bool)(resources.GetObject("user1.Visible")));
			this.user1.WordWrap = ((bool)(resources.GetObject("user1.WordWrap")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.ForeColor = System.Drawing.Color.Black;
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
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// gpo
			// 
			this.gpo.AccessibleDescription = resources.GetString("gpo.AccessibleDescription");
			this.gpo.AccessibleName = resources.GetString("gpo.AccessibleName");
			this.gpo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpo.Anchor")));
			this.gpo.AutoSize = ((bool)(resources.GetObject("gpo.AutoSize")));
			this.gpo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpo.BackgroundImage")));
			this.gpo.Decimals = ((byte)(0));
			this.gpo.DecSeparator = '.';
			this.gpo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpo.Dock")));
			this.gpo.Enabled = ((bool)(resources.GetObject("gpo.Enabled")));
			this.gpo.Font = ((System.Drawing.Font)(resources.GetObject("gpo.Font")));
			this.gpo.Format = TextBoxConFormato.tbFormats.Signed;
			this.gpo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpo.ImeMode")));
			this.gpo.Location = ((System.Drawing.Point)(resources.GetObject("gpo.Location")));
			this.gpo.MaxLength = ((int)(resources.GetObject("gpo.MaxLength")));
			this.gpo.Multiline = ((bool)(resources.GetObject("gpo.Multiline")));
			this.gpo.Name = "gpo";
			this.gpo.PasswordChar = ((char)(resources.GetObject("gpo.PasswordChar")));
			this.gpo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpo.RightToLeft")));
			this.gpo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("gpo.ScrollBars")));
			this.gpo.Size = ((System.Drawing.Size)(resources.GetObject("gpo.Size")));
			this.gpo.TabIndex = ((int)(resources.GetObject("gpo.TabIndex")));
			this.gpo.Text = resources.GetString("gpo.Text");
			this.gpo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("gpo.TextAlign")));
			this.gpo.UserValues = "";
			this.gpo.Visible = ((bool)(resources.GetObject("gpo.Visible")));
			this.gpo.WordWrap = ((bool)(resources.GetObject("gpo.WordWrap")));
			// 
			// ListDepto
			// 
			this.ListDepto.AccessibleDescription = resources.GetString("ListDepto.AccessibleDescription");
			this.ListDepto.AccessibleName = resources.GetString("ListDepto.AccessibleName");
			this.ListDepto.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("ListDepto.Alignment")));
			this.ListDepto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ListDepto.Anchor")));
			this.ListDepto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListDepto.BackgroundImage")));
			this.ListDepto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ListDepto.Dock")));
			this.ListDepto.Enabled = ((bool)(resources.GetObject("ListDepto.Enabled")));
			this.ListDepto.Font = ((System.Drawing.Font)(resources.GetObject("ListDepto.Font")));
			this.ListDepto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ListDepto.ImeMode")));
			this.ListDepto.LabelWrap = ((bool)(resources.GetObject("ListDepto.LabelWrap")));
			this.ListDepto.Location = ((System.Drawing.Point)(resources.GetObject("ListDepto.Location")));
			this.ListDepto.MultiSelect = false;
			this.ListDepto.Name = "ListDepto";
			this.ListDepto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ListDepto.RightToLeft")));
			this.ListDepto.Size = ((System.Drawing.Size)(resources.GetObject("ListDepto.Size")));
			this.ListDepto.TabIndex = ((int)(resources.GetObject("ListDepto.TabIndex")));
			this.ListDepto.Text = resources.GetString("ListDepto.Text");
			this.ListDepto.Visible = ((bool)(resources.GetObject("ListDepto.Visible")));
			// 
			// iva
			// 
			this.iva.AccessibleDescription = resources.GetString("iva.AccessibleDescription");
			this.iva.AccessibleName = resources.GetString("iva.AccessibleName");
			this.iva.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("iva.Anchor")));
			this.iva.AutoSize = ((bool)(resources.GetObject("iva.AutoSize")));
			this.iva.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iva.BackgroundImage")));
			this.iva.Decimals = ((byte)(0));
			this.iva.DecSeparator = '.';
			this.iva.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("iva.Dock")));
			this.iva.Enabled = ((bool)(resources.GetObject("iva.Enabled")));
			this.iva.Font = ((System.Drawing.Font)(resources.GetObject("iva.Font")));
			this.iva.Format = TextBoxConFormato.tbFormats.Signed;
			this.iva.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("iva.ImeMode")));
			this.iva.Location = ((System.Drawing.Point)(resources.GetObject("iva.Location")));
			this.iva.MaxLength = ((int)(resources.GetObject("iva.MaxLength")));
			this.iva.Multiline = ((bool)(resources.GetObject("iva.Multiline")));
			this.iva.Name = "iva";
			this.iva.PasswordChar = ((char)(resources.GetObject("iva.PasswordChar")));
			this.iva.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("iva.RightToLeft")));
			this.iva.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("iva.ScrollBars")));
			this.iva.Size = ((System.Drawing.Size)(resources.GetObject("iva.Size")));
			this.iva.TabIndex = ((int)(resources.GetObject("iva.TabIndex")));
			this.iva.Text = resources.GetString("iva.Text");
			this.iva.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("iva.TextAlign")));
			this.iva.UserValues = "";
			this.iva.Visible = ((bool)(resources.GetObject("iva.Visible")));
			this.iva.WordWrap = ((bool)(resources.GetObject("iva.WordWrap")));
			// 
			// dias
			// 
			this.dias.AccessibleDescription = resources.GetString("dias.AccessibleDescription");
			this.dias.AccessibleName = resources.GetString("dias.AccessibleName");
			this.dias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dias.Anchor")));
			this.dias.AutoSize = ((bool)(resources.GetObject("dias.AutoSize")));
			this.dias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dias.BackgroundImage")));
			this.dias.Decimals = ((byte)(0));
			this.dias.DecSeparator = '.';
			this.dias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dias.Dock")));
			this.dias.Enabled = ((bool)(resources.GetObject("dias.Enabled")));
			this.dias.Font = ((System.Drawing.Font)(resources.GetObject("dias.Font")));
			this.dias.Format = TextBoxConFormato.tbFormats.Signed;
			this.dias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dias.ImeMode")));
			this.dias.Location = ((System.Drawing.Point)(resources.GetObject("dias.Location")));
			this.dias.MaxLength = ((int)(resources.GetObject("dias.MaxLength")));
			this.dias.Multiline = ((bool)(resources.GetObject("dias.Multiline")));
			this.dias.Name = "dias";
			this.dias.PasswordChar = ((char)(resources.GetObject("dias.PasswordChar")));
			this.dias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dias.RightToLeft")));
			this.dias.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("dias.ScrollBars")));
			this.dias.Size = ((System.Drawing.Size)(resources.GetObject("dias.Size")));
			this.dias.TabIndex = ((int)(resources.GetObject("dias.TabIndex")));
			this.dias.Text = resources.GetString("dias.Text");
			this.dias.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dias.TextAlign")));
			this.dias.UserValues = "";
			this.dias.Visible = ((bool)(resources.GetObject("dias.Visible")));
			this.dias.WordWrap = ((bool)(resources.GetObject("dias.WordWrap")));
			// 
			// numplu
			// 
			this.numplu.AccessibleDescription = resources.GetString("numplu.AccessibleDescription");
			this.numplu.AccessibleName = resources.GetString("numplu.AccessibleName");
			this.numplu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numplu.Anchor")));
			this.numplu.AutoSize = ((bool)(resources.GetObject("numplu.AutoSize")));
			this.numplu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numplu.BackgroundImage")));
			this.numplu.Decimals = ((byte)(0));
			this.numplu.DecSeparator = '.';
			this.numplu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numplu.Dock")));
			this.numplu.Enabled = ((bool)(resources.GetObject("numplu.Enabled")));
			this.numplu.Font = ((System.Drawing.Font)(resources.GetObject("numplu.Font")));
			this.numplu.Format = TextBoxConFormato.tbFormats.Signed;
			this.numplu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numplu.ImeMode")));
			this.numplu.Location = ((System.Drawing.Point)(resources.GetObject("numplu.Location")));
			this.numplu.MaxLength = ((int)(resources.GetObject("numplu.MaxLength")));
			this.numplu.Multiline = ((bool)(resources.GetObject("numplu.Multiline")));
			this.numplu.Name = "numplu";
			this.numplu.PasswordChar = ((char)(resources.GetObject("numplu.PasswordChar")));
			this.numplu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numplu.RightToLeft")));
			this.numplu.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("numplu.ScrollBars")));
			this.numplu.Size = ((System.Drawing.Size)(resources.GetObject("numplu.Size")));
			this.numplu.TabIndex = ((int)(resources.GetObject("numplu.TabIndex")));
			this.numplu.Text = resources.GetString("numplu.Text");
			this.numplu.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numplu.TextAlign")));
			this.numplu.UserValues = "";
			this.numplu.Visible = ((bool)(resources.GetObject("numplu.Visible")));
			this.numplu.WordWrap = ((bool)(resources.GetObject("numplu.WordWrap")));
			// 
			// codigo
			// 
			this.codigo.AccessibleDescription = resources.GetString("codigo.AccessibleDescription");
			this.codigo.AccessibleName = resources.GetString("codigo.AccessibleName");
			this.codigo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("codigo.Anchor")));
			this.codigo.AutoSize = ((bool)(resources.GetObject("codigo.AutoSize")));
			this.codigo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("codigo.BackgroundImage")));
			this.codigo.Decimals = ((byte)(0));
			this.codigo.DecSeparator = '.';
			this.codigo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("codigo.Dock")));
			this.codigo.Enabled = ((bool)(resources.GetObject("codigo.Enabled")));
			this.codigo.Font = ((System.Drawing.Font)(resources.GetObject("codigo.Font")));
			this.codigo.Format = TextBoxConFormato.tbFormats.Signed;
			this.codigo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("codigo.ImeMode")));
			this.codigo.Location = ((System.Drawing.Point)(resources.GetObject("codigo.Location")));
			this.codigo.MaxLength = ((int)(resources.GetObject("codigo.MaxLength")));
			this.codigo.Multiline = ((bool)(resources.GetObject("codigo.Multiline")));
			this.codigo.Name = "codigo";
			this.codigo.PasswordChar = ((char)(resources.GetObject("codigo.PasswordChar")));
			this.codigo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("codigo.RightToLeft")));
			this.codigo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("codigo.ScrollBars")));
			this.codigo.Size = ((System.Drawing.Size)(resources.GetObject("codigo.Size")));
			this.codigo.TabIndex = ((int)(resources.GetObject("codigo.TabIndex")));
			this.codigo.Text = resources.GetString("codigo.Text");
			this.codigo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("codigo.TextAlign")));
			this.codigo.UserValues = "";
			this.codigo.Visible = ((bool)(resources.GetObject("codigo.Visible")));
			this.codigo.WordWrap = ((bool)(resources.GetObject("codigo.WordWrap")));
			// 
			// x_precio
			// 
			this.x_precio.AccessibleDescription = resources.GetString("x_precio.AccessibleDescription");
			this.x_precio.AccessibleName = resources.GetString("x_precio.AccessibleName");
			this.x_precio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("x_precio.Anchor")));
			this.x_precio.AutoSize = ((bool)(resources.GetObject("x_precio.AutoSize")));
			this.x_precio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("x_precio.BackgroundImage")));
			this.x_precio.Decimals = ((byte)(2));
			this.x_precio.DecSeparator = '.';
			this.x_precio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("x_precio.Dock")));
			this.x_precio.Enabled = ((bool)(resources.GetObject("x_precio.Enabled")));
			this.x_precio.Font = ((System.Drawing.Font)(resources.GetObject("x_precio.Font")));
			this.x_precio.Format = TextBoxConFormato.tbFormats.SignedFBDecimals;
			this.x_precio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("x_precio.ImeMode")));
			this.x_precio.Location = ((System.Drawing.Point)(resources.GetObject("x_precio.Location")));
			this.x_precio.MaxLength = ((int)(resources.GetObject("x_precio.MaxLength")));
			this.x_precio.Multiline = ((bool)(resources.GetObject("x_precio.Multiline")));
			this.x_precio.Name = "x_precio";
			this.x_precio.PasswordChar = ((char)(resources.GetObject("x_precio.PasswordChar")));
			this.x_precio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("x_precio.RightToLeft")));
			this.x_precio.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("x_precio.ScrollBars")));
			this.x_precio.Size = ((System.Drawing.Size)(resources.GetObject("x_precio.Size")));
			this.x_precio.TabIndex = ((int)(resources.GetObject("x_precio.TabIndex")));
			this.x_precio.Text = resources.GetString("x_precio.Text");
			this.x_precio.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("x_precio.TextAlign")));
			this.x_precio.UserValues = "";
			this.x_precio.Visible = ((bool)(resources.GetObject("x_precio.Visible")));
			this.x_precio.WordWrap = ((bool)(resources.GetObject("x_precio.WordWrap")));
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
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// Combo1
			// 
			this.Combo1.AccessibleDescription = resources.GetString("Combo1.AccessibleDescription");
			this.Combo1.AccessibleName = resources.GetString("Combo1.AccessibleName");
			this.Combo1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Combo1.Anchor")));
			this.Combo1.BackColor = System.Drawing.Color.White;
			this.Combo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Combo1.BackgroundImage")));
			this.Combo1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Combo1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Combo1.Dock")));
			this.Combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo1.Enabled = ((bool)(resources.GetObject("Combo1.Enabled")));
			this.Combo1.Font = ((System.Drawing.Font)(resources.GetObject("Combo1.Font")));
			this.Combo1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Combo1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Combo1.ImeMode")));
			this.Combo1.IntegralHeight = ((bool)(resources.GetObject("Combo1.IntegralHeight")));
			this.Combo1.ItemHeight = ((int)(resources.GetObject("Combo1.ItemHeight")));
			this.Combo1.Location = ((System.Drawing.Point)(resources.GetObject("Combo1.Location")));
			this.Combo1.MaxDropDownItems = ((int)(resources.GetObject("Combo1.MaxDropDownItems")));
			this.Combo1.MaxLength = ((int)(resources.GetObject("Combo1.MaxLength")));
			this.Combo1.Name = "Combo1";
			this.Combo1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Combo1.RightToLeft")));
			this.Combo1.Size = ((System.Drawing.Size)(resources.GetObject("Combo1.Size")));
			this.Combo1.TabIndex = ((int)(resources.GetObject("Combo1.TabIndex")));
			this.Combo1.Text = resources.GetString("Combo1.Text");
			this.Combo1.Visible = ((bool)(resources.GetObject("Combo1.Visible")));
			// 
			// Label1_2
			// 
			this.Label1_2.AccessibleDescription = resources.GetString("Label1_2.AccessibleDescription");
			this.Label1_2.AccessibleName = resources.GetString("Label1_2.AccessibleName");
			this.Label1_2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_2.Anchor")));
			this.Label1_2.AutoSize = ((bool)(resources.GetObject("Label1_2.AutoSize")));
			this.Label1_2.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_2.Dock")));
			this.Label1_2.Enabled = ((bool)(resources.GetObject("Label1_2.Enabled")));
			this.Label1_2.Font = ((System.Drawing.Font)(resources.GetObject("Label1_2.Font")));
			this.Label1_2.ForeColor = System.Drawing.Color.Black;
			this.Label1_2.Image = ((System.Drawing.Image)(resources.GetObject("Label1_2.Image")));
			this.Label1_2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_2.ImageAlign")));
			this.Label1_2.ImageIndex = ((int)(resources.GetObject("Label1_2.ImageIndex")));
			this.Label1_2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_2.ImeMode")));
			this.Label1_2.Location = ((System.Drawing.Point)(resources.GetObject("Label1_2.Location")));
			this.Label1_2.Name = "Label1_2";
			this.Label1_2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_2.RightToLeft")));
			this.Label1_2.Size = ((System.Drawing.Size)(resources.GetObject("Label1_2.Size")));
			this.Label1_2.TabIndex = ((int)(resources.GetObject("Label1_2.TabIndex")));
			this.Label1_2.Text = resources.GetString("Label1_2.Text");
			this.Label1_2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_2.TextAlign")));
			this.Label1_2.Visible = ((bool)(resources.GetObject("Label1_2.Visible")));
			// 
			// Label1_3
			// 
			this.Label1_3.AccessibleDescription = resources.GetString("Label1_3.AccessibleDescription");
			this.Label1_3.AccessibleName = resources.GetString("Label1_3.AccessibleName");
			this.Label1_3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_3.Anchor")));
			this.Label1_3.AutoSize = ((bool)(resources.GetObject("Label1_3.AutoSize")));
			this.Label1_3.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_3.Dock")));
			this.Label1_3.Enabled = ((bool)(resources.GetObject("Label1_3.Enabled")));
			this.Label1_3.Font = ((System.Drawing.Font)(resources.GetObject("Label1_3.Font")));
			this.Label1_3.ForeColor = System.Drawing.Color.Black;
			this.Label1_3.Image = ((System.Drawing.Image)(resources.GetObject("Label1_3.Image")));
			this.Label1_3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_3.ImageAlign")));
			this.Label1_3.ImageIndex = ((int)(resources.GetObject("Label1_3.ImageIndex")));
			this.Label1_3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_3.ImeMode")));
			this.Label1_3.Location = ((System.Drawing.Point)(resources.GetObject("Label1_3.Location")));
			this.Label1_3.Name = "Label1_3";
			this.Label1_3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_3.RightToLeft")));
			this.Label1_3.Size = ((System.Drawing.Size)(resources.GetObject("Label1_3.Size")));
			this.Label1_3.TabIndex = ((int)(resources.GetObject("Label1_3.TabIndex")));
			this.Label1_3.Text = resources.GetString("Label1_3.Text");
			this.Label1_3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_3.TextAlign")));
			this.Label1_3.Visible = ((bool)(resources.GetObject("Label1_3.Visible")));
			// 
			// Label1_4
			// 
			this.Label1_4.AccessibleDescription = resources.GetString("Label1_4.AccessibleDescription");
			this.Label1_4.AccessibleName = resources.GetString("Label1_4.AccessibleName");
			this.Label1_4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_4.Anchor")));
			this.Label1_4.AutoSize = ((bool)(resources.GetObject("Label1_4.AutoSize")));
			this.Label1_4.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_4.Dock")));
			this.Label1_4.Enabled = ((bool)(resources.GetObject("Label1_4.Enabled")));
			this.Label1_4.Font = ((System.Drawing.Font)(resources.GetObject("Label1_4.Font")));
			this.Label1_4.ForeColor = System.Drawing.Color.Black;
			this.Label1_4.Image = ((System.Drawing.Image)(resources.GetObject("Label1_4.Image")));
			this.Label1_4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_4.ImageAlign")));
			this.Label1_4.ImageIndex = ((int)(resources.GetObject("Label1_4.ImageIndex")));
			this.Label1_4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_4.ImeMode")));
			this.Label1_4.Location = ((System.Drawing.Point)(resources.GetObject("Label1_4.Location")));
			this.Label1_4.Name = "Label1_4";
			this.Label1_4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_4.RightToLeft")));
			this.Label1_4.Size = ((System.Drawing.Size)(resources.GetObject("Label1_4.Size")));
			this.Label1_4.TabIndex = ((int)(resources.GetObject("Label1_4.TabIndex")));
			this.Label1_4.Text = resources.GetString("Label1_4.Text");
			this.Label1_4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_4.TextAlign")));
			this.Label1_4.Visible = ((bool)(resources.GetObject("Label1_4.Visible")));
			// 
			// Label1_6
			// 
			this.Label1_6.AccessibleDescription = resources.GetString("Label1_6.AccessibleDescription");
			this.Label1_6.AccessibleName = resources.GetString("Label1_6.AccessibleName");
			this.Label1_6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_6.Anchor")));
			this.Label1_6.AutoSize = ((bool)(resources.GetObject("Label1_6.AutoSize")));
			this.Label1_6.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_6.Dock")));
			this.Label1_6.Enabled = ((bool)(resources.GetObject("Label1_6.Enabled")));
			this.Label1_6.Font = ((System.Drawing.Font)(resources.GetObject("Label1_6.Font")));
			this.Label1_6.ForeColor = System.Drawing.Color.Black;
			this.Label1_6.Image = ((System.Drawing.Image)(resources.GetObject("Label1_6.Image")));
			this.Label1_6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_6.ImageAlign")));
			this.Label1_6.ImageIndex = ((int)(resources.GetObject("Label1_6.ImageIndex")));
			this.Label1_6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_6.ImeMode")));
			this.Label1_6.Location = ((System.Drawing.Point)(resources.GetObject("Label1_6.Location")));
			this.Label1_6.Name = "Label1_6";
			this.Label1_6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_6.RightToLeft")));
			this.Label1_6.Size = ((System.Drawing.Size)(resources.GetObject("Label1_6.Size")));
			this.Label1_6.TabIndex = ((int)(resources.GetObject("Label1_6.TabIndex")));
			this.Label1_6.Text = resources.GetString("Label1_6.Text");
			this.Label1_6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_6.TextAlign")));
			this.Label1_6.Visible = ((bool)(resources.GetObject("Label1_6.Visible")));
			// 
			// Label1_7
			// 
			this.Label1_7.AccessibleDescription = resources.GetString("Label1_7.AccessibleDescription");
			this.Label1_7.AccessibleName = resources.GetString("Label1_7.AccessibleName");
			this.Label1_7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_7.Anchor")));
			this.Label1_7.AutoSize = ((bool)(resources.GetObject("Label1_7.AutoSize")));
			this.Label1_7.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_7.Dock")));
			this.Label1_7.Enabled = ((bool)(resources.GetObject("Label1_7.Enabled")));
			this.Label1_7.Font = ((System.Drawing.Font)(resources.GetObject("Label1_7.Font")));
			this.Label1_7.ForeColor = System.Drawing.Color.Black;
			this.Label1_7.Image = ((System.Drawing.Image)(resources.GetObject("Label1_7.Image")));
			this.Label1_7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_7.ImageAlign")));
			this.Label1_7.ImageIndex = ((int)(resources.GetObject("Label1_7.ImageIndex")));
			this.Label1_7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_7.ImeMode")));
			this.Label1_7.Location = ((System.Drawing.Point)(resources.GetObject("Label1_7.Location")));
			this.Label1_7.Name = "Label1_7";
			this.Label1_7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_7.RightToLeft")));
			this.Label1_7.Size = ((System.Drawing.Size)(resources.GetObject("Label1_7.Size")));
			this.Label1_7.TabIndex = ((int)(resources.GetObject("Label1_7.TabIndex")));
			this.Label1_7.Text = resources.GetString("Label1_7.Text");
			this.Label1_7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_7.TextAlign")));
			this.Label1_7.Visible = ((bool)(resources.GetObject("Label1_7.Visible")));
			// 
			// Label1_8
			// 
			this.Label1_8.AccessibleDescription = resources.GetString("Label1_8.AccessibleDescription");
			this.Label1_8.AccessibleName = resources.GetString("Label1_8.AccessibleName");
			this.Label1_8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_8.Anchor")));
			this.Label1_8.AutoSize = ((bool)(resources.GetObject("Label1_8.AutoSize")));
			this.Label1_8.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_8.Dock")));
			this.Label1_8.Enabled = ((bool)(resources.GetObject("Label1_8.Enabled")));
			this.Label1_8.Font = ((System.Drawing.Font)(resources.GetObject("Label1_8.Font")));
			this.Label1_8.ForeColor = System.Drawing.Color.Black;
			this.Label1_8.Image = ((System.Drawing.Image)(resources.GetObject("Label1_8.Image")));
			this.Label1_8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_8.ImageAlign")));
			this.Label1_8.ImageIndex = ((int)(resources.GetObject("Label1_8.ImageIndex")));
			this.Label1_8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_8.ImeMode")));
			this.Label1_8.Location = ((System.Drawing.Point)(resources.GetObject("Label1_8.Location")));
			this.Label1_8.Name = "Label1_8";
			this.Label1_8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_8.RightToLeft")));
			this.Label1_8.Size = ((System.Drawing.Size)(resources.GetObject("Label1_8.Size")));
			this.Label1_8.TabIndex = ((int)(resources.GetObject("Label1_8.TabIndex")));
			this.Label1_8.Text = resources.GetString("Label1_8.Text");
			this.Label1_8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_8.TextAlign")));
			this.Label1_8.Visible = ((bool)(resources.GetObject("Label1_8.Visible")));
			// 
			// Label4
			// 
			this.Label4.AccessibleDescription = resources.GetString("Label4.AccessibleDescription");
			this.Label4.AccessibleName = resources.GetString("Label4.AccessibleName");
			this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label4.Anchor")));
			this.Label4.AutoSize = ((bool)(resources.GetObject("Label4.AutoSize")));
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label4.Dock")));
			this.Label4.Enabled = ((bool)(resources.GetObject("Label4.Enabled")));
			this.Label4.Font = ((System.Drawing.Font)(resources.GetObject("Label4.Font")));
			this.Label4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label4.Image = ((System.Drawing.Image)(resources.GetObject("Label4.Image")));
			this.Label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label4.ImageAlign")));
			this.Label4.ImageIndex = ((int)(resources.GetObject("Label4.ImageIndex")));
			this.Label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label4.ImeMode")));
			this.Label4.Location = ((System.Drawing.Point)(resources.GetObject("Label4.Location")));
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label4.RightToLeft")));
			this.Label4.Size = ((System.Drawing.Size)(resources.GetObject("Label4.Size")));
			this.Label4.TabIndex = ((int)(resources.GetObject("Label4.TabIndex")));
			this.Label4.Text = resources.GetString("Label4.Text");
			this.Label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label4.TextAlign")));
			this.Label4.Visible = ((bool)(resources.GetObject("Label4.Visible")));
			// 
			// ult_act
			// 
			this.ult_act.AccessibleDescription = resources.GetString("ult_act.AccessibleDescription");
			this.ult_act.AccessibleName = resources.GetString("ult_act.AccessibleName");
			this.ult_act.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ult_act.Anchor")));
			this.ult_act.AutoSize = ((bool)(resources.GetObject("ult_act.AutoSize")));
			this.ult_act.BackColor = System.Drawing.Color.Transparent;
			this.ult_act.Cursor = System.Windows.Forms.Cursors.Default;
			this.ult_act.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ult_act.Dock")));
			this.ult_act.Enabled = ((bool)(resources.GetObject("ult_act.Enabled")));
			this.ult_act.Font = ((System.Drawing.Font)(resources.GetObject("ult_act.Font")));
			this.ult_act.ForeColor = System.Drawing.Color.Blue;
			this.ult_act.Image = ((System.Drawing.Image)(resources.GetObject("ult_act.Image")));
			this.ult_act.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ult_act.ImageAlign")));
			this.ult_act.ImageIndex = ((int)(resources.GetObject("ult_act.ImageIndex")));
			this.ult_act.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ult_act.ImeMode")));
			this.ult_act.Location = ((System.Drawing.Point)(resources.GetObject("ult_act.Location")));
			this.ult_act.Name = "ult_act";
			this.ult_act.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ult_act.RightToLeft")));
			this.ult_act.Size = ((System.Drawing.Size)(resources.GetObject("ult_act.Size")));
			this.ult_act.TabIndex = ((int)(resources.GetObject("ult_act.TabIndex")));
			this.ult_act.Text = resources.GetString("ult_act.Text");
			this.ult_act.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ult_act.TextAlign")));
			this.ult_act.Visible = ((bool)(resources.GetObject("ult_act.Visible")));
			// 
			// desc1
			// 
			this.desc1.AcceptsReturn = true;
			this.desc1.AccessibleDescription = resources.GetString("desc1.AccessibleDescription");
			this.desc1.AccessibleName = resources.GetString("desc1.AccessibleName");
			this.desc1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("desc1.Anchor")));
			this.desc1.AutoSize = ((bool)(resources.GetObject("desc1.AutoSize")));
			this.desc1.BackColor = System.Drawing.Color.White;
			this.desc1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("desc1.BackgroundImage")));
			this.desc1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.desc1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("desc1.Dock")));
			this.desc1.Enabled = ((bool)(resources.GetObject("desc1.Enabled")));
			this.desc1.Font = ((System.Drawing.Font)(resources.GetObject("desc1.Font")));
			this.desc1.ForeColor = System.Drawing.Color.Black;
			this.desc1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("desc1.ImeMode")));
			this.desc1.Location = ((System.Drawing.Point)(resources.GetObject("desc1.Location")));
			this.desc1.MaxLength = ((int)(resources.GetObject("desc1.MaxLength")));
			this.desc1.Multiline = ((bool)(resources.GetObject("desc1.Multiline")));
			this.desc1.Name = "desc1";
			this.desc1.PasswordChar = ((char)(resources.GetObject("desc1.PasswordChar")));
			this.desc1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("desc1.RightToLeft")));
			this.desc1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("desc1.ScrollBars")));
			this.desc1.Size = ((System.Drawing.Size)(resources.GetObject("desc1.Size")));
			this.desc1.TabIndex = ((int)(resources.GetObject("desc1.TabIndex")));
			this.desc1.Text = resources.GetString("desc1.Text");
			this.desc1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("desc1.TextAlign")));
			this.desc1.Visible = ((bool)(resources.GetObject("desc1.Visible")));
			this.desc1.WordWrap = ((bool)(resources.GetObject("desc1.WordWrap")));
			// 
			// Label1_1
			// 
			this.Label1_1.AccessibleDescription = resources.GetString("Label1_1.AccessibleDescription");
			this.Label1_1.AccessibleName = resources.GetString("Label1_1.AccessibleName");
			this.Label1_1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_1.Anchor")));
			this.Label1_1.AutoSize = ((bool)(resources.GetObject("Label1_1.AutoSize")));
			this.Label1_1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_1.Dock")));
			this.Label1_1.Enabled = ((bool)(resources.GetObject("Label1_1.Enabled")));
			this.Label1_1.Font = ((System.Drawing.Font)(resources.GetObject("Label1_1.Font")));
			this.Label1_1.ForeColor = System.Drawing.Color.Black;
			this.Label1_1.Image = ((System.Drawing.Image)(resources.GetObject("Label1_1.Image")));
			this.Label1_1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_1.ImageAlign")));
			this.Label1_1.ImageIndex = ((int)(resources.GetObject("Label1_1.ImageIndex")));
			this.Label1_1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_1.ImeMode")));
			this.Label1_1.Location = ((System.Drawing.Point)(resources.GetObject("Label1_1.Location")));
			this.Label1_1.Name = "Label1_1";
			this.Label1_1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_1.RightToLeft")));
			this.Label1_1.Size = ((System.Drawing.Size)(resources.GetObject("Label1_1.Size")));
			this.Label1_1.TabIndex = ((int)(resources.GetObject("Label1_1.TabIndex")));
			this.Label1_1.Text = resources.GetString("Label1_1.Text");
			this.Label1_1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_1.TextAlign")));
			this.Label1_1.Visible = ((bool)(resources.GetObject("Label1_1.Visible")));
			// 
			// Label1_0
			// 
			this.Label1_0.AccessibleDescription = resources.GetString("Label1_0.AccessibleDescription");
			this.Label1_0.AccessibleName = resources.GetString("Label1_0.AccessibleName");
			this.Label1_0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_0.Anchor")));
			this.Label1_0.AutoSize = ((bool)(resources.GetObject("Label1_0.AutoSize")));
			this.Label1_0.BackColor = System.Drawing.SystemColors.Control;
			this.Label1_0.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1_0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_0.Dock")));
			this.Label1_0.Enabled = ((bool)(resources.GetObject("Label1_0.Enabled")));
			this.Label1_0.Font = ((System.Drawing.Font)(resources.GetObject("Label1_0.Font")));
			this.Label1_0.ForeColor = System.Drawing.Color.Black;
			this.Label1_0.Image = ((System.Drawing.Image)(resources.GetObject("Label1_0.Image")));
			this.Label1_0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_0.ImageAlign")));
			this.Label1_0.ImageIndex = ((int)(resources.GetObject("Label1_0.ImageIndex")));
			this.Label1_0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_0.ImeMode")));
			this.Label1_0.Location = ((System.Drawing.Point)(resources.GetObject("Label1_0.Location")));
			this.Label1_0.Name = "Label1_0";
			this.Label1_0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_0.RightToLeft")));
			this.Label1_0.Size = ((System.Drawing.Size)(resources.GetObject("Label1_0.Size")));
			this.Label1_0.TabIndex = ((int)(resources.GetObject("Label1_0.TabIndex")));
			this.Label1_0.Text = resources.GetString("Label1_0.Text");
			this.Label1_0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_0.TextAlign")));
			this.Label1_0.Visible = ((bool)(resources.GetObject("Label1_0.Visible")));
			// 
			// listIngre
			// 
			this.listIngre.AccessibleDescription = resources.GetString("listIngre.AccessibleDescription");
			this.listIngre.AccessibleName = resources.GetString("listIngre.AccessibleName");
			this.listIngre.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listIngre.Alignment")));
			this.listIngre.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listIngre.Anchor")));
			this.listIngre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listIngre.BackgroundImage")));
			this.listIngre.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listIngre.Dock")));
			this.listIngre.Enabled = ((bool)(resources.GetObject("listIngre.Enabled")));
			this.listIngre.Font = ((System.Drawing.Font)(resources.GetObject("listIngre.Font")));
			this.listIngre.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listIngre.ImeMode")));
			this.listIngre.LabelWrap = ((bool)(resources.GetObject("listIngre.LabelWrap")));
			this.listIngre.Location = ((System.Drawing.Point)(resources.GetObject("listIngre.Location")));
			this.listIngre.Name = "listIngre";
			this.listIngre.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listIngre.RightToLeft")));
			this.listIngre.Size = ((System.Drawing.Size)(resources.GetObject("listIngre.Size")));
			this.listIngre.TabIndex = ((int)(resources.GetObject("listIngre.TabIndex")));
			this.listIngre.Text = resources.GetString("listIngre.Text");
			this.listIngre.Visible = ((bool)(resources.GetObject("listIngre.Visible")));
			// 
			// dbDataAdapter
			// 
			this.dbDataAdapter.DeleteCommand = this.oleDbCommand2;
			this.dbDataAdapter.InsertCommand = this.oleDbCommand3;
			this.dbDataAdapter.SelectCommand = this.oleDbSelectCommand1;
			this.dbDataAdapter.UpdateCommand = this.oleDbCommand1;
			// 
			// oleDbCommand2
			// 
			this.oleDbCommand2.CommandText = "DELETE FROM Articulos WHERE (codigo = ?)";
			this.oleDbCommand2.Connection = this.dbConnection;
			this.oleDbCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null));
			// 
			// dbConnection
			// 
			this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-p" +
				"ls6\\VELSAVO\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\DATABASE.MDB;Mode=ReadWrite" +
				"|Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:" +
				"Registry Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=1;Jet OLE" +
				"DB:Database Locking Mode=0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global " +
				"Bulk Transactions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System D" +
				"atabase=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on Com" +
				"pact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";
			// 
			// oleDbCommand3
			// 
			this.oleDbCommand3.CommandText = "INSERT INTO Articulos (codigo, nombre, precio, impuesto, fcad, depto, grupo, tipoplu" +
				", actualizado, numplu) VALUES (\'codigo \', \' desc1\', \' x_precio\', \' iva\', \'dias\', \'" +
				"depto\', \' gpo\', \' tipo\', \'ult_act\', \'numplu\')";
			this.oleDbCommand3.Connection = this.dbConnection;
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT Articulos.* FROM Articulos ORDER BY Articulos.codigo";
			this.oleDbSelectCommand1.Connection = this.dbConnection;
			// 
			// oleDbCommand1
			// 
			this.oleDbCommand1.CommandText = "UPDATE Articulos SET codigo = ?, nombre = ?, tipoplu = ?, precio = ?, impuesto = ?" +
				", fcad = ?, depto = ?, grupo = ?, pendiente = ?, numplu = ?, actualizado = ? WHERE" +
				" (codigo = ?)";
			this.oleDbCommand1.Connection = this.dbConnection;
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param49", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param50", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param51", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param52", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param53", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param54", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param55", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param56", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param57", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param58", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param59", System.Data.OleDb.OleDbType.Variant));
			this.oleDbCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Param60", System.Data.OleDb.OleDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null));
			// 
			// dtG
			// 
			this.dtG.AccessibleDescription = resources.GetString("dtG.AccessibleDescription");
			this.dtG.AccessibleName = resources.GetString("dtG.AccessibleName");
			this.dtG.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtG.Anchor")));
			this.dtG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtG.BackgroundImage")));
			this.dtG.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dtG.CaptionFont")));
			this.dtG.CaptionText = resources.GetString("dtG.CaptionText");
			this.dtG.CaptionVisible = false;
			this.dtG.DataMember = "";
			this.dtG.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtG.Dock")));
			this.dtG.Enabled = ((bool)(resources.GetObject("dtG.Enabled")));
			this.dtG.Font = ((System.Drawing.Font)(resources.GetObject("dtG.Font")));
			this.dtG.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dtG.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtG.ImeMode")));
			this.dtG.Location = ((System.Drawing.Point)(resources.GetObject("dtG.Location")));
			this.dtG.Name = "dtG";
			this.dtG.ReadOnly = true;
			this.dtG.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtG.RightToLeft")));
			this.dtG.Size = ((System.Drawing.Size)(resources.GetObject("dtG.Size")));
			this.dtG.TabIndex = ((int)(resources.GetObject("dtG.TabIndex")));
			this.dtG.Visible = ((bool)(resources.GetObject("dtG.Visible")));
			// 
			// dbConnection2
			// 
			this.dbConnection2.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-p" +
				"ls6\\VELSAVO\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\database.mdb;Mode=Share Den" +
				"y None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry " +
				"Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=5;Jet OLEDB:Databa" +
				"se Locking Mode=0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global" +
				" Bulk Transactions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System" +
				" Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on C" +
				"ompact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";
			// 
			// dbDataAdapter2
			// 
			this.dbDataAdapter2.InsertCommand = this.oleDbInsertCommand1;
			this.dbDataAdapter2.SelectCommand = this.oleDbSelectCommand2;
			this.dbDataAdapter2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									 new System.Data.Common.DataTableMapping("Table", "Ingredientes", new System.Data.Common.DataColumnMapping[] {
																																																					new System.Data.Common.DataColumnMapping("codigo", "codigo"),
																																																					new System.Data.Common.DataColumnMapping("pendiente", "pendiente"),
																																																					new System.Data.Common.DataColumnMapping("actualizado", "actualizado"),
																																																					new System.Data.Common.DataColumnMapping("desc1", "desc1"),
																																																					new System.Data.Common.DataColumnMapping("desc2", "desc2")})});
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO Ingredientes(actualizado, codigo, desc1, desc2, pendiente) VALUES (?, ?" +
				", ?, ?, ?)";
			this.oleDbInsertCommand1.Connection = this.dbConnection2;
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("actualizado", System.Data.OleDb.OleDbType.DBDate, 0, "actualizado"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("codigo", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "codigo", System.Data.DataRowVersion.Current, null));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("desc1", System.Data.OleDb.OleDbType.VarWChar, 255, "desc1"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("desc2", System.Data.OleDb.OleDbType.VarWChar, 255, "desc2"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("pendiente", System.Data.OleDb.OleDbType.Boolean, 2, "pendiente"));
			// 
			// oleDbSelectCommand2
			// 
			this.oleDbSelectCommand2.CommandText = "SELECT actualizado, codigo, desc1, desc2, pendiente FROM Ingredientes";
			this.oleDbSelectCommand2.Connection = this.dbConnection2;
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
			this.txtStatus.Visible = ((bool)(resources.GetObject("txtStatus.Visible")));
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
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
																						 this.toolBarButton6,
																						 this.toolBarButton7,
																						 this.toolBarButton8,
																						 this.toolBarButton9,
																						 this.toolBarButton10,
																						 this.toolBarButton11,
																						 this.toolBarButton12,
																						 this.toolBarButton13,
																						 this.toolBarButton14});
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
			// toolBarButton4
			// 
			this.toolBarButton4.Enabled = ((bool)(resources.GetObject("toolBarButton4.Enabled")));
			this.toolBarButton4.ImageIndex = ((int)(resources.GetObject("toolBarButton4.ImageIndex")));
			this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton4.Text = resources.GetString("toolBarButton4.Text");
			this.toolBarButton4.ToolTipText = resources.GetString("toolBarButton4.ToolTipText");
			this.toolBarButton4.Visible = ((bool)(resources.GetObject("toolBarButton4.Visible")));
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.Enabled = ((bool)(resources.GetObject("toolBarButton5.Enabled")));
			this.toolBarButton5.ImageIndex = ((int)(resources.GetObject("toolBarButton5.ImageIndex")));
			this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// toolBarButton7
			// 
			this.toolBarButton7.Enabled = ((bool)(resources.GetObject("toolBarButton7.Enabled")));
			this.toolBarButton7.ImageIndex = ((int)(resources.GetObject("toolBarButton7.ImageIndex")));
			this.toolBarButton7.Text = resources.GetString("toolBarButton7.Text");
			this.toolBarButton7.ToolTipText = resources.GetString("toolBarButton7.ToolTipText");
			this.toolBarButton7.Visible = ((bool)(resources.GetObject("toolBarButton7.Visible")));
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.Enabled = ((bool)(resources.GetObject("toolBarButton8.Enabled")));
			this.toolBarButton8.ImageIndex = ((int)(resources.GetObject("toolBarButton8.ImageIndex")));
			this.toolBarButton8.Text = resources.GetString("toolBarButton8.Text");
			this.toolBarButton8.ToolTipText = resources.GetString("toolBarButton8.ToolTipText");
			this.toolBarButton8.Visible = ((bool)(resources.GetObject("toolBarButton8.Visible")));
			// 
			// toolBarButton9
			// 
			this.toolBarButton9.Enabled = ((bool)(resources.GetObject("toolBarButton9.Enabled")));
			this.toolBarButton9.ImageIndex = ((int)(resources.GetObject("toolBarButton9.ImageIndex")));
			this.toolBarButton9.Text = resources.GetString("toolBarButton9.Text");
			this.toolBarButton9.ToolTipText = resources.GetString("toolBarButton9.ToolTipText");
			this.toolBarButton9.Visible = ((bool)(resources.GetObject("toolBarButton9.Visible")));
			// 
			// toolBarButton10
			// 
			this.toolBarButton10.Enabled = ((bool)(resources.GetObject("toolBarButton10.Enabled")));
			this.toolBarButton10.ImageIndex = ((int)(resources.GetObject("toolBarButton10.ImageIndex")));
			this.toolBarButton10.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton10.Text = resources.GetString("toolBarButton10.Text");
			this.toolBarButton10.ToolTipText = resources.GetString("toolBarButton10.ToolTipText");
			this.toolBarButton10.Visible = ((bool)(resources.GetObject("toolBarButton10.Visible")));
			// 
			// toolBarButton11
			// 
			this.toolBarButton11.Enabled = ((bool)(resources.GetObject("toolBarButton11.Enabled")));
			this.toolBarButton11.ImageIndex = ((int)(resources.GetObject("toolBarButton11.ImageIndex")));
			this.toolBarButton11.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton11.Text = resources.GetString("toolBarButton11.Text");
			this.toolBarButton11.ToolTipText = resources.GetString("toolBarButton11.ToolTipText");
			this.toolBarButton11.Visible = ((bool)(resources.GetObject("toolBarButton11.Visible")));
			// 
			// toolBarButton12
			// 
			this.toolBarButton12.Enabled = ((bool)(resources.GetObject("toolBarButton12.Enabled")));
			this.toolBarButton12.ImageIndex = ((int)(resources.GetObject("toolBarButton12.ImageIndex")));
			this.toolBarButton12.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.toolBarButton12.Text = resources.GetString("toolBarButton12.Text");
			this.toolBarButton12.ToolTipText = resources.GetString("toolBarButton12.ToolTipText");
			this.toolBarButton12.Visible = ((bool)(resources.GetObject("toolBarButton12.Visible")));
			// 
			// toolBarButton13
			// 
			this.toolBarButton13.Enabled = ((bool)(resources.GetObject("toolBarButton13.Enabled")));
			this.toolBarButton13.ImageIndex = ((int)(resources.GetObject("toolBarButton13.ImageIndex")));
			this.toolBarButton13.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton13.Text = resources.GetString("toolBarButton13.Text");
			this.toolBarButton13.ToolTipText = resources.GetString("toolBarButton13.ToolTipText");
			this.toolBarButton13.Visible = ((bool)(resources.GetObject("toolBarButton13.Visible")));
			// 
			// toolBarButton14
			// 
			this.toolBarButton14.Enabled = ((bool)(resources.GetObject("toolBarButton14.Enabled")));
			this.toolBarButton14.ImageIndex = ((int)(resources.GetObject("toolBarButton14.ImageIndex")));
			this.toolBarButton14.Text = resources.GetString("toolBarButton14.Text");
			this.toolBarButton14.ToolTipText = resources.GetString("toolBarButton14.ToolTipText");
			this.toolBarButton14.Visible = ((bool)(resources.GetObject("toolBarButton14.Visible")));
			// 
			// WARTI
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.dtG);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "WARTI";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Tag = "";
			this.Text = resources.GetString("$this.Text");
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
