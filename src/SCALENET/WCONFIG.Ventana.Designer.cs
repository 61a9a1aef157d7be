namespace SCALENET
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;
	using System.Data.OleDb; 

	public partial class WCONFIG : System.Windows.Forms.Form
	{

		#region "Codigo del diseñador"
        /// <summary>
        /// Values come from WCONFIG resources; a missing key makes unboxing casts throw.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WCONFIG));
            // 
            // texto_password
            // 
            this.texto_password.WordWrap = ((bool)(resources.GetObject("texto_password.WordWrap")));
            // 
            // label32
            // 
            this.label32.AccessibleDescription = resources.GetString("label32.AccessibleDescription");
            this.label32.AccessibleName = resources.GetString("label32.AccessibleName");
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label32.Anchor")));
            this.label32.AutoSize = ((bool)(resources.GetObject("label32.AutoSize")));
            this.label32.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label32.Dock")));
            this.label32.Enabled = ((bool)(resources.GetObject("label32.Enabled")));
            this.label32.Font = ((System.Drawing.Font)(resources.GetObject("label32.Font")));
            this.label32.Image = ((System.Drawing.Image)(resources.GetObject("label32.Image")));
            this.label32.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label32.ImageAlign")));
            this.label32.ImageIndex = ((int)(resources.GetObject("label32.ImageIndex")));
            this.label32.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label32.ImeMode")));
            this.label32.Location = ((System.Drawing.Point)(resources.GetObject("label32.Location")));
            this.label32.Name = "label32";
            this.label32.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label32.RightToLeft")));
            this.label32.Size = ((System.Drawing.Size)(resources.GetObject("label32.Size")));
            this.label32.TabIndex = ((int)(resources.GetObject("label32.TabIndex")));
            this.label32.Text = resources.GetString("label32.Text");
            this.label32.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label32.TextAlign")));
            this.toolTip1.SetToolTip(this.label32, resources.GetString("label32.ToolTip"));
            this.label32.Visible = ((bool)(resources.GetObject("label32.Visible")));
            // 
            // label31
            // 
            this.label31.AccessibleDescription = resources.GetString("label31.AccessibleDescription");
            this.label31.AccessibleName = resources.GetString("label31.AccessibleName");
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label31.Anchor")));
            this.label31.AutoSize = ((bool)(resources.GetObject("label31.AutoSize")));
            this.label31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label31.Dock")));
            this.label31.Enabled = ((bool)(resources.GetObject("label31.Enabled")));
            this.label31.Font = ((System.Drawing.Font)(resources.GetObject("label31.Font")));
            this.label31.Image = ((System.Drawing.Image)(resources.GetObject("label31.Image")));
            this.label31.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.ImageAlign")));
            this.label31.ImageIndex = ((int)(resources.GetObject("label31.ImageIndex")));
            this.label31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label31.ImeMode")));
            this.label31.Location = ((System.Drawing.Point)(resources.GetObject("label31.Location")));
            this.label31.Name = "label31";
            this.label31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label31.RightToLeft")));
            this.label31.Size = ((System.Drawing.Size)(resources.GetObject("label31.Size")));
            this.label31.TabIndex = ((int)(resources.GetObject("label31.TabIndex")));
            this.label31.Text = resources.GetString("label31.Text");
            this.label31.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.TextAlign")));
            this.toolTip1.SetToolTip(this.label31, resources.GetString("label31.ToolTip"));
            this.label31.Visible = ((bool)(resources.GetObject("label31.Visible")));
            // 
            // dbConnection
            // 
            this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;" +
    "Data Source=C:\\Prog-pls6\\PLSLIGHT\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\datab" +
    "ase.mdb;Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"" +
    "\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Typ" +
    "e=5;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLE" +
    "DB:Global Bulk Transactions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Creat" +
    "e System Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Loc" +
    "ale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SF" +
    "P=False";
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
            // IDBas
            // 
            this.IDBas.AccessibleDescription = resources.GetString("IDBas.AccessibleDescription");
            this.IDBas.AccessibleName = resources.GetString("IDBas.AccessibleName");
            this.IDBas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("IDBas.Anchor")));
            this.IDBas.AutoSize = ((bool)(resources.GetObject("IDBas.AutoSize")));
            this.IDBas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IDBas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("IDBas.Dock")));
            this.IDBas.Enabled = ((bool)(resources.GetObject("IDBas.Enabled")));
            this.IDBas.Font = ((System.Drawing.Font)(resources.GetObject("IDBas.Font")));
            this.IDBas.Image = ((System.Drawing.Image)(resources.GetObject("IDBas.Image")));
            this.IDBas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("IDBas.ImageAlign")));
            this.IDBas.ImageIndex = ((int)(resources.GetObject("IDBas.ImageIndex")));
            this.IDBas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("IDBas.ImeMode")));
            this.IDBas.Location = ((System.Drawing.Point)(resources.GetObject("IDBas.Location")));
            this.IDBas.Name = "IDBas";
            this.IDBas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("IDBas.RightToLeft")));
            this.IDBas.Size = ((System.Drawing.Size)(resources.GetObject("IDBas.Size")));
            this.IDBas.TabIndex = ((int)(resources.GetObject("IDBas.TabIndex")));
            this.IDBas.Text = resources.GetString("IDBas.Text");
            this.IDBas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("IDBas.TextAlign")));
            this.toolTip1.SetToolTip(this.IDBas, resources.GetString("IDBas.ToolTip"));
            this.IDBas.Visible = ((bool)(resources.GetObject("IDBas.Visible")));
            // 
            // Nserie
            // 
            this.Nserie.AccessibleDescription = resources.GetString("Nserie.AccessibleDescription");
            this.Nserie.AccessibleName = resources.GetString("Nserie.AccessibleName");
            this.Nserie.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Nserie.Anchor")));
            this.Nserie.AutoSize = ((bool)(resources.GetObject("Nserie.AutoSize")));
            this.Nserie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Nserie.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Nserie.Dock")));
            this.Nserie.Enabled = ((bool)(resources.GetObject("Nserie.Enabled")));
            this.Nserie.Font = ((System.Drawing.Font)(resources.GetObject("Nserie.Font")));
            this.Nserie.Image = ((System.Drawing.Image)(resources.GetObject("Nserie.Image")));
            this.Nserie.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Nserie.ImageAlign")));
            this.Nserie.ImageIndex = ((int)(resources.GetObject("Nserie.ImageIndex")));
            this.Nserie.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Nserie.ImeMode")));
            this.Nserie.Location = ((System.Drawing.Point)(resources.GetObject("Nserie.Location")));
            this.Nserie.Name = "Nserie";
            this.Nserie.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Nserie.RightToLeft")));
            this.Nserie.Size = ((System.Drawing.Size)(resources.GetObject("Nserie.Size")));
            this.Nserie.TabIndex = ((int)(resources.GetObject("Nserie.TabIndex")));
            this.Nserie.Text = resources.GetString("Nserie.Text");
            this.Nserie.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Nserie.TextAlign")));
            this.toolTip1.SetToolTip(this.Nserie, resources.GetString("Nserie.ToolTip"));
            this.Nserie.Visible = ((bool)(resources.GetObject("Nserie.Visible")));
            // 
            // IPaddress
            // 
            this.IPaddress.AccessibleDescription = resources.GetString("IPaddress.AccessibleDescription");
            this.IPaddress.AccessibleName = resources.GetString("IPaddress.AccessibleName");
            this.IPaddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("IPaddress.Anchor")));
            this.IPaddress.AutoSize = ((bool)(resources.GetObject("IPaddress.AutoSize")));
            this.IPaddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IPaddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("IPaddress.Dock")));
            this.IPaddress.Enabled = ((bool)(resources.GetObject("IPaddress.Enabled")));
            this.IPaddress.Font = ((System.Drawing.Font)(resources.GetObject("IPaddress.Font")));
            this.IPaddress.Image = ((System.Drawing.Image)(resources.GetObject("IPaddress.Image")));
            this.IPaddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("IPaddress.ImageAlign")));
            this.IPaddress.ImageIndex = ((int)(resources.GetObject("IPaddress.ImageIndex")));
            this.IPaddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("IPaddress.ImeMode")));
            this.IPaddress.Location = ((System.Drawing.Point)(resources.GetObject("IPaddress.Location")));
            this.IPaddress.Name = "IPaddress";
            this.IPaddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("IPaddress.RightToLeft")));
            this.IPaddress.Size = ((System.Drawing.Size)(resources.GetObject("IPaddress.Size")));
            this.IPaddress.TabIndex = ((int)(resources.GetObject("IPaddress.TabIndex")));
            this.IPaddress.Text = resources.GetString("IPaddress.Text");
            this.IPaddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("IPaddress.TextAlign")));
            this.toolTip1.SetToolTip(this.IPaddress, resources.GetString("IPaddress.ToolTip"));
            this.IPaddress.Visible = ((bool)(resources.GetObject("IPaddress.Visible")));
            // 
            // label12
            // 
            this.label12.AccessibleDescription = resources.GetString("label12.AccessibleDescription");
            this.label12.AccessibleName = resources.GetString("label12.AccessibleName");
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label12.Anchor")));
            this.label12.AutoSize = ((bool)(resources.GetObject("label12.AutoSize")));
            this.label12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label12.Dock")));
            this.label12.Enabled = ((bool)(resources.GetObject("label12.Enabled")));
            this.label12.Font = ((System.Drawing.Font)(resources.GetObject("label12.Font")));
            this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
            this.label12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.ImageAlign")));
            this.label12.ImageIndex = ((int)(resources.GetObject("label12.ImageIndex")));
            this.label12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label12.ImeMode")));
            this.label12.Location = ((System.Drawing.Point)(resources.GetObject("label12.Location")));
            this.label12.Name = "label12";
            this.label12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label12.RightToLeft")));
            this.label12.Size = ((System.Drawing.Size)(resources.GetObject("label12.Size")));
            this.label12.TabIndex = ((int)(resources.GetObject("label12.TabIndex")));
            this.label12.Text = resources.GetString("label12.Text");
            this.label12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.TextAlign")));
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            this.label12.Visible = ((bool)(resources.GetObject("label12.Visible")));
            // 
            // label11
            // 
            this.label11.AccessibleDescription = resources.GetString("label11.AccessibleDescription");
            this.label11.AccessibleName = resources.GetString("label11.AccessibleName");
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label11.Anchor")));
            this.label11.AutoSize = ((bool)(resources.GetObject("label11.AutoSize")));
            this.label11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label11.Dock")));
            this.label11.Enabled = ((bool)(resources.GetObject("label11.Enabled")));
            this.label11.Font = ((System.Drawing.Font)(resources.GetObject("label11.Font")));
            this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
            this.label11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.ImageAlign")));
            this.label11.ImageIndex = ((int)(resources.GetObject("label11.ImageIndex")));
            this.label11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label11.ImeMode")));
            this.label11.Location = ((System.Drawing.Point)(resources.GetObject("label11.Location")));
            this.label11.Name = "label11";
            this.label11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label11.RightToLeft")));
            this.label11.Size = ((System.Drawing.Size)(resources.GetObject("label11.Size")));
            this.label11.TabIndex = ((int)(resources.GetObject("label11.TabIndex")));
            this.label11.Text = resources.GetString("label11.Text");
            this.label11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.TextAlign")));
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            this.label11.Visible = ((bool)(resources.GetObject("label11.Visible")));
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
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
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
            this.toolTip1.SetToolTip(this.ult_act, resources.GetString("ult_act.ToolTip"));
            this.ult_act.Visible = ((bool)(resources.GetObject("ult_act.Visible")));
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
            this.toolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
            this.Label4.Visible = ((bool)(resources.GetObject("Label4.Visible")));
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 50;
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
            this.toolBarButton2});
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
            // imageList1
            // 
            this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // WCONFIG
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
            this.Controls.Add(this.IDBas);
            this.Controls.Add(this.Nserie);
            this.Controls.Add(this.IPaddress);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ult_act);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.tabControl1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "WCONFIG";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.Frame5_0.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.Frame4_4.ResumeLayout(false);
            this.Frame4_2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.Frame4_5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.Frame4_6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.Frame4_3.ResumeLayout(false);
            this.Frame4_1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion "Codigo del diseñador"

    }
}
