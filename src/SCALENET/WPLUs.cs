/*
 * Shows one PLU slot of a scale or group in a modal window and lets the user change its article
 * code, PLU number, tare reference and ingredient, then write it back to the database. The
 * constructor chooses the table and key from NETWORK, fills Conec's dataset with those rows in
 * indice order, binds a CurrencyManager over them and blocks in ShowDialog. Mostrar_Datos copies
 * the current row into the controls, rebuilds the tare list and looks up the ingredient and
 * article names with separate queries. Toolbar buttons move the position, search by PLU number or
 * call Save_PLUs, which updates the database row, the in-memory row and Global.user_plus, then
 * redraws from the row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;

namespace SCALENET
{
    public class WPLUs : Baseform.Form1
    {
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label idb;
        public System.Windows.Forms.Label idg;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label numero;
        private System.Windows.Forms.Label Label1_1;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label ult_act;
        private System.Windows.Forms.Label Label1_8;
        private System.Windows.Forms.Label Label1_12;
        private System.Windows.Forms.Label desc;
        private System.Windows.Forms.Label Label1_9;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Current row of the loaded table; its Position is the row index that Mostrar_Datos,
        /// Save_PLUs and Find_PLUs all read or set.
        /// </summary>
        private System.Windows.Forms.CurrencyManager cmRegister;
        public System.Windows.Forms.Label codig;
        private System.Windows.Forms.Label label1;
        private System.Data.OleDb.OleDbConnection dbConnection;
        /// <summary>
        /// Holds the table name, the select or update text, the WHERE condition and the dataset
        /// shared by every method here.
        /// </summary>
        private ADOutil Conec;
        private System.Windows.Forms.ListBox Ltaras;
        private System.Windows.Forms.Label ntara;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label txtIP;
        private System.Data.OleDb.OleDbCommand oleDbCommand1;
        public System.Windows.Forms.Label Label1_11;
        public TextBoxConFormato.FormattedTextBox numplu;
        private System.Windows.Forms.TextBox txtIngrediente;
        public TextBoxConFormato.FormattedTextBox ningre;
        private Global G;

        /// <summary>
        /// Edits PLU slot Global.nind of the table AsigPLU shows: Grupo_PLUs for a group,
        /// otherwise the PLUs of scale Global.nidbas. AsigPLU keeps no reference, so the window
        /// shows itself, modal over padre.
        /// </summary>
        public WPLUs(int x, int y, int ventana, AsigPLU padre)
        {
            G = new Global();
            Conec = new ADOutil();
            short clave;
            if (Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
            {
                Conec.NombreTabla = "Grupo_PLUs";
                Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE (idgpo = ?) ORDER BY indice";
                clave = Convert.ToInt16(NETWORK.GrupoRemoto);
            }
            else
            {
                Conec.NombreTabla = "PLUs";
                Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " WHERE (idbas = ?) ORDER BY indice";
                clave = Convert.ToInt16(Global.nidbas);
            }
            // The rows are loaded before InitializeComponent and the binding below, so the
            // CurrencyManager sees them; clave goes to WBASC.Comando with a select text that has
            // one ? placeholder.
            new OleDbDataAdapter(WBASC.Comando(new OleDbConnection(Conec.CadenaConexion), Conec.CadenaSelect, clave)).Fill(Conec.dbDataSet, Conec.NombreTabla);
            InitializeComponent();
            this.Location = new Point(x, y);
            this.TransparencyKey = Color.Empty;
            this.txtIP.Text = NETWORK.txtRemotoIP2;
            this.idg.Text = NETWORK.GrupoRemoto;
            this.numplu.KeyDown += new KeyEventHandler(this.numplu_KeyDown);
            this.Closing += new CancelEventHandler(this.WPLUS_Close);
            cmRegister = (CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];
            cmRegister.Position = Conec.buscar_posicion(Global.nind, "indice");
            // For an empty table the CurrencyManager position is -1, and Mostrar_Datos then leaves
            // every control as designed.
            Mostrar_Datos(cmRegister.Position);
            // ShowDialog blocks, so the constructor returns only after the window closes.
            this.ShowDialog(padre);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WPLUs));
            this.panel1 = new System.Windows.Forms.Panel();
            this.ningre = new TextBoxConFormato.FormattedTextBox();
            this.txtIngrediente = new System.Windows.Forms.TextBox();
            this.numplu = new TextBoxConFormato.FormattedTextBox();
            this.Label1_11 = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Ltaras = new System.Windows.Forms.ListBox();
            this.ntara = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Label1_9 = new System.Windows.Forms.Label();
            this.numero = new System.Windows.Forms.Label();
            this.Label1_1 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.ult_act = new System.Windows.Forms.Label();
            this.Label1_8 = new System.Windows.Forms.Label();
            this.Label1_12 = new System.Windows.Forms.Label();
            this.desc = new System.Windows.Forms.Label();
            this.codig = new System.Windows.Forms.Label();
            this.idb = new System.Windows.Forms.Label();
            this.idg = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.dbConnection = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand1 = new System.Data.OleDb.OleDbCommand();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtStatus.Anchor")));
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
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ningre);
            this.panel1.Controls.Add(this.txtIngrediente);
            this.panel1.Controls.Add(this.numplu);
            this.panel1.Controls.Add(this.Label1_11);
            this.panel1.Controls.Add(this.txtIP);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Ltaras);
            this.panel1.Controls.Add(this.ntara);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Label1_9);
            this.panel1.Controls.Add(this.numero);
            this.panel1.Controls.Add(this.Label1_1);
            this.panel1.Controls.Add(this.Label4);
            this.panel1.Controls.Add(this.ult_act);
            this.panel1.Controls.Add(this.Label1_8);
            this.panel1.Controls.Add(this.Label1_12);
            this.panel1.Controls.Add(this.desc);
            this.panel1.Controls.Add(this.codig);
            this.panel1.Controls.Add(this.idb);
            this.panel1.Controls.Add(this.idg);
            this.panel1.Controls.Add(this.Label2);
            this.panel1.Controls.Add(this.Label3);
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
            this.ningre.ForeColor = System.Drawing.Color.Blue;
            this.ningre.Format = TextBoxConFormato.tbFormats.Numeric;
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
            // txtIngrediente
            // 
            this.txtIngrediente.AccessibleDescription = resources.GetString("txtIngrediente.AccessibleDescription");
            this.txtIngrediente.AccessibleName = resources.GetString("txtIngrediente.AccessibleName");
            this.txtIngrediente.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtIngrediente.Anchor")));
            this.txtIngrediente.AutoSize = ((bool)(resources.GetObject("txtIngrediente.AutoSize")));
            this.txtIngrediente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtIngrediente.BackgroundImage")));
            this.txtIngrediente.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtIngrediente.Dock")));
            this.txtIngrediente.Enabled = ((bool)(resources.GetObject("txtIngrediente.Enabled")));
            this.txtIngrediente.Font = ((System.Drawing.Font)(resources.GetObject("txtIngrediente.Font")));
            this.txtIngrediente.ForeColor = System.Drawing.Color.Blue;
            this.txtIngrediente.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtIngrediente.ImeMode")));
            this.txtIngrediente.Location = ((System.Drawing.Point)(resources.GetObject("txtIngrediente.Location")));
            this.txtIngrediente.MaxLength = ((int)(resources.GetObject("txtIngrediente.MaxLength")));
            this.txtIngrediente.Multiline = ((bool)(resources.GetObject("txtIngrediente.Multiline")));
            this.txtIngrediente.Name = "txtIngrediente";
            this.txtIngrediente.PasswordChar = ((char)(resources.GetObject("txtIngrediente.PasswordChar")));
            this.txtIngrediente.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtIngrediente.RightToLeft")));
            this.txtIngrediente.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtIngrediente.ScrollBars")));
            this.txtIngrediente.Size = ((System.Drawing.Size)(resources.GetObject("txtIngrediente.Size")));
            this.txtIngrediente.TabIndex = ((int)(resources.GetObject("txtIngrediente.TabIndex")));
            this.txtIngrediente.Text = resources.GetString("txtIngrediente.Text");
            this.txtIngrediente.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtIngrediente.TextAlign")));
            this.txtIngrediente.Visible = ((bool)(resources.GetObject("txtIngrediente.Visible")));
            this.txtIngrediente.WordWrap = ((bool)(resources.GetObject("txtIngrediente.WordWrap")));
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
            this.numplu.Format = TextBoxConFormato.tbFormats.Numeric;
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
            // Label1_11
            // 
            this.Label1_11.AccessibleDescription = resources.GetString("Label1_11.AccessibleDescription");
            this.Label1_11.AccessibleName = resources.GetString("Label1_11.AccessibleName");
            this.Label1_11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_11.Anchor")));
            this.Label1_11.AutoSize = ((bool)(resources.GetObject("Label1_11.AutoSize")));
            this.Label1_11.BackColor = System.Drawing.SystemColors.Control;
            this.Label1_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1_11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_11.Dock")));
            this.Label1_11.Enabled = ((bool)(resources.GetObject("Label1_11.Enabled")));
            this.Label1_11.Font = ((System.Drawing.Font)(resources.GetObject("Label1_11.Font")));
            this.Label1_11.ForeColor = System.Drawing.Color.Black;
            this.Label1_11.Image = ((System.Drawing.Image)(resources.GetObject("Label1_11.Image")));
            this.Label1_11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_11.ImageAlign")));
            this.Label1_11.ImageIndex = ((int)(resources.GetObject("Label1_11.ImageIndex")));
            this.Label1_11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_11.ImeMode")));
            this.Label1_11.Location = ((System.Drawing.Point)(resources.GetObject("Label1_11.Location")));
            this.Label1_11.Name = "Label1_11";
            this.Label1_11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_11.RightToLeft")));
            this.Label1_11.Size = ((System.Drawing.Size)(resources.GetObject("Label1_11.Size")));
            this.Label1_11.TabIndex = ((int)(resources.GetObject("Label1_11.TabIndex")));
            this.Label1_11.Text = resources.GetString("Label1_11.Text");
            this.Label1_11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_11.TextAlign")));
            this.Label1_11.Visible = ((bool)(resources.GetObject("Label1_11.Visible")));
            // 
            // txtIP
            // 
            this.txtIP.AccessibleDescription = resources.GetString("txtIP.AccessibleDescription");
            this.txtIP.AccessibleName = resources.GetString("txtIP.AccessibleName");
            this.txtIP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtIP.Anchor")));
            this.txtIP.AutoSize = ((bool)(resources.GetObject("txtIP.AutoSize")));
            this.txtIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtIP.Dock")));
            this.txtIP.Enabled = ((bool)(resources.GetObject("txtIP.Enabled")));
            this.txtIP.Font = ((System.Drawing.Font)(resources.GetObject("txtIP.Font")));
            this.txtIP.Image = ((System.Drawing.Image)(resources.GetObject("txtIP.Image")));
            this.txtIP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtIP.ImageAlign")));
            this.txtIP.ImageIndex = ((int)(resources.GetObject("txtIP.ImageIndex")));
            this.txtIP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtIP.ImeMode")));
            this.txtIP.Location = ((System.Drawing.Point)(resources.GetObject("txtIP.Location")));
            this.txtIP.Name = "txtIP";
            this.txtIP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtIP.RightToLeft")));
            this.txtIP.Size = ((System.Drawing.Size)(resources.GetObject("txtIP.Size")));
            this.txtIP.TabIndex = ((int)(resources.GetObject("txtIP.TabIndex")));
            this.txtIP.Text = resources.GetString("txtIP.Text");
            this.txtIP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtIP.TextAlign")));
            this.txtIP.Visible = ((bool)(resources.GetObject("txtIP.Visible")));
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
            // Ltaras
            // 
            this.Ltaras.AccessibleDescription = resources.GetString("Ltaras.AccessibleDescription");
            this.Ltaras.AccessibleName = resources.GetString("Ltaras.AccessibleName");
            this.Ltaras.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Ltaras.Anchor")));
            this.Ltaras.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ltaras.BackgroundImage")));
            this.Ltaras.ColumnWidth = ((int)(resources.GetObject("Ltaras.ColumnWidth")));
            this.Ltaras.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Ltaras.Dock")));
            this.Ltaras.Enabled = ((bool)(resources.GetObject("Ltaras.Enabled")));
            this.Ltaras.Font = ((System.Drawing.Font)(resources.GetObject("Ltaras.Font")));
            this.Ltaras.HorizontalExtent = ((int)(resources.GetObject("Ltaras.HorizontalExtent")));
            this.Ltaras.HorizontalScrollbar = ((bool)(resources.GetObject("Ltaras.HorizontalScrollbar")));
            this.Ltaras.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Ltaras.ImeMode")));
            this.Ltaras.IntegralHeight = ((bool)(resources.GetObject("Ltaras.IntegralHeight")));
            this.Ltaras.ItemHeight = ((int)(resources.GetObject("Ltaras.ItemHeight")));
            this.Ltaras.Location = ((System.Drawing.Point)(resources.GetObject("Ltaras.Location")));
            this.Ltaras.Name = "Ltaras";
            this.Ltaras.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Ltaras.RightToLeft")));
            this.Ltaras.ScrollAlwaysVisible = ((bool)(resources.GetObject("Ltaras.ScrollAlwaysVisible")));
            this.Ltaras.Size = ((System.Drawing.Size)(resources.GetObject("Ltaras.Size")));
            this.Ltaras.TabIndex = ((int)(resources.GetObject("Ltaras.TabIndex")));
            this.Ltaras.Visible = ((bool)(resources.GetObject("Ltaras.Visible")));
            this.Ltaras.DoubleClick += new System.EventHandler(this.Ltaras_DoubleClick);
            // 
            // ntara
            // 
            this.ntara.AccessibleDescription = resources.GetString("ntara.AccessibleDescription");
            this.ntara.AccessibleName = resources.GetString("ntara.AccessibleName");
            this.ntara.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ntara.Anchor")));
            this.ntara.AutoSize = ((bool)(resources.GetObject("ntara.AutoSize")));
            this.ntara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ntara.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ntara.Dock")));
            this.ntara.Enabled = ((bool)(resources.GetObject("ntara.Enabled")));
            this.ntara.Font = ((System.Drawing.Font)(resources.GetObject("ntara.Font")));
            this.ntara.ForeColor = System.Drawing.Color.Blue;
            this.ntara.Image = ((System.Drawing.Image)(resources.GetObject("ntara.Image")));
            this.ntara.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ntara.ImageAlign")));
            this.ntara.ImageIndex = ((int)(resources.GetObject("ntara.ImageIndex")));
            this.ntara.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ntara.ImeMode")));
            this.ntara.Location = ((System.Drawing.Point)(resources.GetObject("ntara.Location")));
            this.ntara.Name = "ntara";
            this.ntara.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ntara.RightToLeft")));
            this.ntara.Size = ((System.Drawing.Size)(resources.GetObject("ntara.Size")));
            this.ntara.TabIndex = ((int)(resources.GetObject("ntara.TabIndex")));
            this.ntara.Text = resources.GetString("ntara.Text");
            this.ntara.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ntara.TextAlign")));
            this.ntara.Visible = ((bool)(resources.GetObject("ntara.Visible")));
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
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // Label1_9
            // 
            this.Label1_9.AccessibleDescription = resources.GetString("Label1_9.AccessibleDescription");
            this.Label1_9.AccessibleName = resources.GetString("Label1_9.AccessibleName");
            this.Label1_9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_9.Anchor")));
            this.Label1_9.AutoSize = ((bool)(resources.GetObject("Label1_9.AutoSize")));
            this.Label1_9.BackColor = System.Drawing.SystemColors.Control;
            this.Label1_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1_9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_9.Dock")));
            this.Label1_9.Enabled = ((bool)(resources.GetObject("Label1_9.Enabled")));
            this.Label1_9.Font = ((System.Drawing.Font)(resources.GetObject("Label1_9.Font")));
            this.Label1_9.ForeColor = System.Drawing.Color.Black;
            this.Label1_9.Image = ((System.Drawing.Image)(resources.GetObject("Label1_9.Image")));
            this.Label1_9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_9.ImageAlign")));
            this.Label1_9.ImageIndex = ((int)(resources.GetObject("Label1_9.ImageIndex")));
            this.Label1_9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_9.ImeMode")));
            this.Label1_9.Location = ((System.Drawing.Point)(resources.GetObject("Label1_9.Location")));
            this.Label1_9.Name = "Label1_9";
            this.Label1_9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_9.RightToLeft")));
            this.Label1_9.Size = ((System.Drawing.Size)(resources.GetObject("Label1_9.Size")));
            this.Label1_9.TabIndex = ((int)(resources.GetObject("Label1_9.TabIndex")));
            this.Label1_9.Text = resources.GetString("Label1_9.Text");
            this.Label1_9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_9.TextAlign")));
            this.Label1_9.Visible = ((bool)(resources.GetObject("Label1_9.Visible")));
            // 
            // numero
            // 
            this.numero.AccessibleDescription = resources.GetString("numero.AccessibleDescription");
            this.numero.AccessibleName = resources.GetString("numero.AccessibleName");
            this.numero.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numero.Anchor")));
            this.numero.AutoSize = ((bool)(resources.GetObject("numero.AutoSize")));
            this.numero.BackColor = System.Drawing.SystemColors.Control;
            this.numero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.numero.Cursor = System.Windows.Forms.Cursors.Default;
            this.numero.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numero.Dock")));
            this.numero.Enabled = ((bool)(resources.GetObject("numero.Enabled")));
            this.numero.Font = ((System.Drawing.Font)(resources.GetObject("numero.Font")));
            this.numero.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numero.Image = ((System.Drawing.Image)(resources.GetObject("numero.Image")));
            this.numero.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("numero.ImageAlign")));
            this.numero.ImageIndex = ((int)(resources.GetObject("numero.ImageIndex")));
            this.numero.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numero.ImeMode")));
            this.numero.Location = ((System.Drawing.Point)(resources.GetObject("numero.Location")));
            this.numero.Name = "numero";
            this.numero.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numero.RightToLeft")));
            this.numero.Size = ((System.Drawing.Size)(resources.GetObject("numero.Size")));
            this.numero.TabIndex = ((int)(resources.GetObject("numero.TabIndex")));
            this.numero.Text = resources.GetString("numero.Text");
            this.numero.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("numero.TextAlign")));
            this.numero.Visible = ((bool)(resources.GetObject("numero.Visible")));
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
            // Label4
            // 
            this.Label4.AccessibleDescription = resources.GetString("Label4.AccessibleDescription");
            this.Label4.AccessibleName = resources.GetString("Label4.AccessibleName");
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label4.Anchor")));
            this.Label4.AutoSize = ((bool)(resources.GetObject("Label4.AutoSize")));
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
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
            this.ult_act.BackColor = System.Drawing.SystemColors.Control;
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
            // Label1_12
            // 
            this.Label1_12.AccessibleDescription = resources.GetString("Label1_12.AccessibleDescription");
            this.Label1_12.AccessibleName = resources.GetString("Label1_12.AccessibleName");
            this.Label1_12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1_12.Anchor")));
            this.Label1_12.AutoSize = ((bool)(resources.GetObject("Label1_12.AutoSize")));
            this.Label1_12.BackColor = System.Drawing.SystemColors.Control;
            this.Label1_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1_12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1_12.Dock")));
            this.Label1_12.Enabled = ((bool)(resources.GetObject("Label1_12.Enabled")));
            this.Label1_12.Font = ((System.Drawing.Font)(resources.GetObject("Label1_12.Font")));
            this.Label1_12.ForeColor = System.Drawing.Color.Black;
            this.Label1_12.Image = ((System.Drawing.Image)(resources.GetObject("Label1_12.Image")));
            this.Label1_12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_12.ImageAlign")));
            this.Label1_12.ImageIndex = ((int)(resources.GetObject("Label1_12.ImageIndex")));
            this.Label1_12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1_12.ImeMode")));
            this.Label1_12.Location = ((System.Drawing.Point)(resources.GetObject("Label1_12.Location")));
            this.Label1_12.Name = "Label1_12";
            this.Label1_12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1_12.RightToLeft")));
            this.Label1_12.Size = ((System.Drawing.Size)(resources.GetObject("Label1_12.Size")));
            this.Label1_12.TabIndex = ((int)(resources.GetObject("Label1_12.TabIndex")));
            this.Label1_12.Text = resources.GetString("Label1_12.Text");
            this.Label1_12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1_12.TextAlign")));
            this.Label1_12.Visible = ((bool)(resources.GetObject("Label1_12.Visible")));
            // 
            // desc
            // 
            this.desc.AccessibleDescription = resources.GetString("desc.AccessibleDescription");
            this.desc.AccessibleName = resources.GetString("desc.AccessibleName");
            this.desc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("desc.Anchor")));
            this.desc.AutoSize = ((bool)(resources.GetObject("desc.AutoSize")));
            this.desc.BackColor = System.Drawing.SystemColors.Control;
            this.desc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.desc.Cursor = System.Windows.Forms.Cursors.Default;
            this.desc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("desc.Dock")));
            this.desc.Enabled = ((bool)(resources.GetObject("desc.Enabled")));
            this.desc.Font = ((System.Drawing.Font)(resources.GetObject("desc.Font")));
            this.desc.ForeColor = System.Drawing.Color.Blue;
            this.desc.Image = ((System.Drawing.Image)(resources.GetObject("desc.Image")));
            this.desc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("desc.ImageAlign")));
            this.desc.ImageIndex = ((int)(resources.GetObject("desc.ImageIndex")));
            this.desc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("desc.ImeMode")));
            this.desc.Location = ((System.Drawing.Point)(resources.GetObject("desc.Location")));
            this.desc.Name = "desc";
            this.desc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("desc.RightToLeft")));
            this.desc.Size = ((System.Drawing.Size)(resources.GetObject("desc.Size")));
            this.desc.TabIndex = ((int)(resources.GetObject("desc.TabIndex")));
            this.desc.Text = resources.GetString("desc.Text");
            this.desc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("desc.TextAlign")));
            this.desc.Visible = ((bool)(resources.GetObject("desc.Visible")));
            // 
            // codig
            // 
            this.codig.AccessibleDescription = resources.GetString("codig.AccessibleDescription");
            this.codig.AccessibleName = resources.GetString("codig.AccessibleName");
            this.codig.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("codig.Anchor")));
            this.codig.AutoSize = ((bool)(resources.GetObject("codig.AutoSize")));
            this.codig.BackColor = System.Drawing.SystemColors.Control;
            this.codig.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.codig.Cursor = System.Windows.Forms.Cursors.Default;
            this.codig.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("codig.Dock")));
            this.codig.Enabled = ((bool)(resources.GetObject("codig.Enabled")));
            this.codig.Font = ((System.Drawing.Font)(resources.GetObject("codig.Font")));
            this.codig.ForeColor = System.Drawing.Color.Blue;
            this.codig.Image = ((System.Drawing.Image)(resources.GetObject("codig.Image")));
            this.codig.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("codig.ImageAlign")));
            this.codig.ImageIndex = ((int)(resources.GetObject("codig.ImageIndex")));
            this.codig.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("codig.ImeMode")));
            this.codig.Location = ((System.Drawing.Point)(resources.GetObject("codig.Location")));
            this.codig.Name = "codig";
            this.codig.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("codig.RightToLeft")));
            this.codig.Size = ((System.Drawing.Size)(resources.GetObject("codig.Size")));
            this.codig.TabIndex = ((int)(resources.GetObject("codig.TabIndex")));
            this.codig.Text = resources.GetString("codig.Text");
            this.codig.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("codig.TextAlign")));
            this.codig.Visible = ((bool)(resources.GetObject("codig.Visible")));
            // 
            // idb
            // 
            this.idb.AccessibleDescription = resources.GetString("idb.AccessibleDescription");
            this.idb.AccessibleName = resources.GetString("idb.AccessibleName");
            this.idb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idb.Anchor")));
            this.idb.AutoSize = ((bool)(resources.GetObject("idb.AutoSize")));
            this.idb.BackColor = System.Drawing.SystemColors.Control;
            this.idb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.idb.Cursor = System.Windows.Forms.Cursors.Default;
            this.idb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idb.Dock")));
            this.idb.Enabled = ((bool)(resources.GetObject("idb.Enabled")));
            this.idb.Font = ((System.Drawing.Font)(resources.GetObject("idb.Font")));
            this.idb.ForeColor = System.Drawing.Color.Blue;
            this.idb.Image = ((System.Drawing.Image)(resources.GetObject("idb.Image")));
            this.idb.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idb.ImageAlign")));
            this.idb.ImageIndex = ((int)(resources.GetObject("idb.ImageIndex")));
            this.idb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idb.ImeMode")));
            this.idb.Location = ((System.Drawing.Point)(resources.GetObject("idb.Location")));
            this.idb.Name = "idb";
            this.idb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idb.RightToLeft")));
            this.idb.Size = ((System.Drawing.Size)(resources.GetObject("idb.Size")));
            this.idb.TabIndex = ((int)(resources.GetObject("idb.TabIndex")));
            this.idb.Text = resources.GetString("idb.Text");
            this.idb.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idb.TextAlign")));
            this.idb.Visible = ((bool)(resources.GetObject("idb.Visible")));
            // 
            // idg
            // 
            this.idg.AccessibleDescription = resources.GetString("idg.AccessibleDescription");
            this.idg.AccessibleName = resources.GetString("idg.AccessibleName");
            this.idg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idg.Anchor")));
            this.idg.AutoSize = ((bool)(resources.GetObject("idg.AutoSize")));
            this.idg.BackColor = System.Drawing.SystemColors.Control;
            this.idg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.idg.Cursor = System.Windows.Forms.Cursors.Default;
            this.idg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idg.Dock")));
            this.idg.Enabled = ((bool)(resources.GetObject("idg.Enabled")));
            this.idg.Font = ((System.Drawing.Font)(resources.GetObject("idg.Font")));
            this.idg.ForeColor = System.Drawing.Color.Blue;
            this.idg.Image = ((System.Drawing.Image)(resources.GetObject("idg.Image")));
            this.idg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idg.ImageAlign")));
            this.idg.ImageIndex = ((int)(resources.GetObject("idg.ImageIndex")));
            this.idg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idg.ImeMode")));
            this.idg.Location = ((System.Drawing.Point)(resources.GetObject("idg.Location")));
            this.idg.Name = "idg";
            this.idg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idg.RightToLeft")));
            this.idg.Size = ((System.Drawing.Size)(resources.GetObject("idg.Size")));
            this.idg.TabIndex = ((int)(resources.GetObject("idg.TabIndex")));
            this.idg.Text = resources.GetString("idg.Text");
            this.idg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idg.TextAlign")));
            this.idg.Visible = ((bool)(resources.GetObject("idg.Visible")));
            // 
            // Label2
            // 
            this.Label2.AccessibleDescription = resources.GetString("Label2.AccessibleDescription");
            this.Label2.AccessibleName = resources.GetString("Label2.AccessibleName");
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label2.Anchor")));
            this.Label2.AutoSize = ((bool)(resources.GetObject("Label2.AutoSize")));
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label2.Dock")));
            this.Label2.Enabled = ((bool)(resources.GetObject("Label2.Enabled")));
            this.Label2.Font = ((System.Drawing.Font)(resources.GetObject("Label2.Font")));
            this.Label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label2.Image = ((System.Drawing.Image)(resources.GetObject("Label2.Image")));
            this.Label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label2.ImageAlign")));
            this.Label2.ImageIndex = ((int)(resources.GetObject("Label2.ImageIndex")));
            this.Label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label2.ImeMode")));
            this.Label2.Location = ((System.Drawing.Point)(resources.GetObject("Label2.Location")));
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label2.RightToLeft")));
            this.Label2.Size = ((System.Drawing.Size)(resources.GetObject("Label2.Size")));
            this.Label2.TabIndex = ((int)(resources.GetObject("Label2.TabIndex")));
            this.Label2.Text = resources.GetString("Label2.Text");
            this.Label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label2.TextAlign")));
            this.Label2.Visible = ((bool)(resources.GetObject("Label2.Visible")));
            // 
            // Label3
            // 
            this.Label3.AccessibleDescription = resources.GetString("Label3.AccessibleDescription");
            this.Label3.AccessibleName = resources.GetString("Label3.AccessibleName");
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label3.Anchor")));
            this.Label3.AutoSize = ((bool)(resources.GetObject("Label3.AutoSize")));
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label3.Dock")));
            this.Label3.Enabled = ((bool)(resources.GetObject("Label3.Enabled")));
            this.Label3.Font = ((System.Drawing.Font)(resources.GetObject("Label3.Font")));
            this.Label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label3.Image = ((System.Drawing.Image)(resources.GetObject("Label3.Image")));
            this.Label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label3.ImageAlign")));
            this.Label3.ImageIndex = ((int)(resources.GetObject("Label3.ImageIndex")));
            this.Label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label3.ImeMode")));
            this.Label3.Location = ((System.Drawing.Point)(resources.GetObject("Label3.Location")));
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label3.RightToLeft")));
            this.Label3.Size = ((System.Drawing.Size)(resources.GetObject("Label3.Size")));
            this.Label3.TabIndex = ((int)(resources.GetObject("Label3.TabIndex")));
            this.Label3.Text = resources.GetString("Label3.Text");
            this.Label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label3.TextAlign")));
            this.Label3.Visible = ((bool)(resources.GetObject("Label3.Visible")));
            // 
            // dbConnection
            // 
            this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-" +
                "pls6\\PLSLIGHT\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\database.mdb;Mode=Share Deny" +
                " None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Pa" +
                "th=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=5;Jet OLEDB:Database" +
                " Locking Mode=1;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transac" +
                "tions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System Database=Fals" +
                "e;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;J" +
                "et OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";
            // 
            // oleDbCommand1
            // 
            this.oleDbCommand1.CommandText = "SELECT PLUs.* FROM PLUs WHERE (idbas = ?) ORDER BY indice";
            this.oleDbCommand1.Connection = this.dbConnection;
            // 
            // WPLUs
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
            this.Name = "WPLUs";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void Llenar_Ingre()
        {
            string scomando = "SELECT ingredientes,desc1 FROM Ingredientes ORDER BY ingredientes";
            // Each row yields the ingredient number as the item text and desc1 as its first
            // sub-item.
            OleDbDataReader drow = Conec.Obtiene_Dato(scomando, Conec.CadenaConexion);

            while (drow.Read())
            {
                System.Windows.Forms.ListViewItem lvitem1 = new System.Windows.Forms.ListViewItem();
                for (int i = 0; i < drow.FieldCount; i++)
                {
                    if (drow.GetName(i) == "ingredientes") lvitem1.Text = drow.GetInt32(i).ToString();
                    if (drow.GetName(i) == "desc1") lvitem1.SubItems.Add(drow.GetString(i));
                }
            }
            drow.Close();

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives "".
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// List index n stands for tare reference n: index 0 is "Ninguna" and index k is Tarak.
        /// T_index = 3 is selected when the fourth column is read, after Tara3 is already at index
        /// 3. A value above 19, or no Taras row for this scale and IP, leaves nothing selected.
        /// </summary>
        private void Mostrar_Taras(int T_index)
        {
            OleDbDataReader dr;
            int cont = 1;
            int cont2;
            string strq = "SELECT tara1,tara2,tara3,tara4,tara5,tara6,tara7,tara8,tara9,tara10," +
                       "tara11,tara12,tara13,tara14,tara15,tara16,tara17,tara18,tara19,tara20 " +
                       " FROM Taras WHERE (idbas = " + Global.nidbas + " AND ip = '" + TextoSql(NETWORK.txtRemotoIP2) + "')";

            // Added first so the list indices and tararef values line up.
            Ltaras.Items.Add("Ninguna");

            try
            {
                dr = Conec.Obtiene_Dato(strq, Conec.CadenaConexion);
                while (dr.Read())
                {
                    for (cont2 = 0; cont2 < dr.FieldCount; cont2++)
                    {
                        Ltaras.Items.Add("Tara" + System.Convert.ToString(cont) + " = " + dr.GetInt16(cont2).ToString());
                        // At this point the list holds T_index + 2 items, so index T_index already
                        // exists.
                        if (cont2 == T_index) Ltaras.SetSelected(T_index, true);
                        cont++;
                    }
                }
                dr.Close();
            }


            catch (Exception error)
            {
                // Errors only show in the status bar, and the list then keeps whatever items were
                // added.
                txtStatus.Text = error.Message.ToString();
            }
        }


        /// <summary>
        /// pos indexes the table's Rows directly, so it must be a CurrencyManager position of this
        /// same table.
        /// </summary>
        private void Mostrar_Datos(int pos)
        {
            if (pos >= 0)
            {
                int j;
                System.Data.DataRow myRow;
                string scomando;


                myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];

                myRow.BeginEdit();
                idb.Text = myRow["idbas"].ToString();
                numero.Text = myRow["indice"].ToString();
                codig.Text = myRow["codigo"].ToString();
                numplu.Text = myRow["numplu"].ToString();
                ult_act.Text = myRow["actualizado"].ToString();
                // tararef must parse as a 16-bit integer; an empty value throws here, outside any
                // try.
                j = Convert.ToInt16(myRow["tararef"].ToString());
                ntara.Text = myRow["tararef"].ToString();
                ningre.Text = myRow["Ingredientes"].ToString();


                myRow.EndEdit();

                // Clearing first keeps the tare items from piling up each time a row is shown.
                limpiar();
                Mostrar_Taras(j);

                // An unknown ingredient number is shown as 0 with an empty name; only the control
                // changes, the row keeps its value until saved.
                if ((txtIngrediente.Text = Buscar_Ingrediente(ningre.Text)) == "")
                {
                    ningre.Text = "0";
                }

                // codig.Text must be numeric or Convert throws; if no article matches, desc keeps
                // the previous row's name.
                scomando = "SELECT  codigo,nombre FROM Articulos WHERE codigo = " + Convert.ToInt32(codig.Text);
                OleDbDataReader drow = Conec.Obtiene_Dato(scomando, Conec.CadenaConexion);

                while (drow.Read())
                {
                    for (int i = 0; i < drow.FieldCount; i++)
                    {
                        if (drow.GetName(i) == "nombre") desc.Text = drow.GetString(i);
                    }
                }
                drow.Close();


            }
        }

        private void limpiar()
        {
            Ltaras.Items.Clear();
        }

        /// <summary>
        /// Returns desc1 of the last matching row, or "" when none match; numcod must parse as a
        /// 32-bit integer.
        /// </summary>
        private string Buscar_Ingrediente(string numcod)
        {
            string scomando;
            string temp_s = "";

            scomando = "SELECT desc1,pendiente FROM Ingredientes WHERE ingredientes = " + Convert.ToInt32(numcod);
            OleDbDataReader drow = Conec.Obtiene_Dato(scomando, Conec.CadenaConexion);

            while (drow.Read())
            {
                temp_s = drow.GetString(0);
            }
            drow.Close();
            return temp_s;


        }


        /// <summary>
        /// Needs at least one selected item with a sub-item; the form is then resized to 576 by
        /// 300.
        /// </summary>
        private void listIngre_DoubleClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ListView sbItem = (System.Windows.Forms.ListView)sender;
            ningre.Text = sbItem.SelectedItems[0].Text;
            txtIngrediente.Text = sbItem.SelectedItems[0].SubItems[1].Text;
            this.Size = new Size(576, 300);
        }


        private void listIngre_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.ListView on_list = (System.Windows.Forms.ListView)sender;
            if (e.KeyCode == Keys.Return)
            {
                ningre.Text = on_list.SelectedItems[0].Text;
                txtIngrediente.Text = on_list.SelectedItems[0].SubItems[1].Text;
                // ntara holds the tare list index, as set by Ltaras_DoubleClick.
                Ltaras.SetSelected(System.Convert.ToInt16(ntara.Text), true);
                Ltaras.Focus();
            }


        }

        private void numplu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.TextBox sbItem = (System.Windows.Forms.TextBox)sender;
            if (e.KeyCode == Keys.Return)
            {
                numplu.Text = sbItem.Text;
            }
        }


        private void Save_PLUs()
        {



            try
            {
                // Same fallback as in Mostrar_Datos: an unknown ingredient is saved as 0.
                if (Buscar_Ingrediente(ningre.Text) == "")
                {
                    ningre.Text = "0";
                }

                if (Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
                {
                    Conec.Condicion = "( idgpo = " + Convert.ToInt32(idb.Text) + ") AND (indice = " + Convert.ToInt16(numero.Text) + ")";
                }
                else
                {
                    Conec.Condicion = "( idbas = " + Convert.ToInt32(idb.Text) + ") AND (indice = " + Convert.ToInt16(numero.Text) + ")";
                }

                // Every numeric field goes through Convert before being put into the text.
                // Non-numeric input throws here, before the database is touched, and the catch
                // shows the message in txtStatus. The date is written as a #...# literal in
                // month/day/year order, independent of the current culture.
                Conec.CadenaSelect = "UPDATE " + Conec.NombreTabla + " SET " +
                    "codigo = " + Convert.ToInt32(codig.Text) +
                    ",numplu = " + Convert.ToInt32(numplu.Text) +
                    ",indice = " + Convert.ToInt32(numero.Text) +
                    ",tararef = " + Convert.ToInt16(ntara.Text) +
                    ",ip = '" + TextoSql(NETWORK.txtRemotoIP2) +
                    "',actualizado = #" + G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + 
                    "#,ingredientes = " + Convert.ToInt16(ningre.Text) +
                    " WHERE " + Conec.Condicion;

                // The UPDATE text is already built, so a conversion failure above leaves both this
                // row and the database untouched.
                System.Data.DataRow myRow;
                myRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[cmRegister.Position];
                ult_act.Text = G.MyDateShort.Date.ToShortDateString();

                myRow.BeginEdit();
                myRow["ip"] = NETWORK.txtRemotoIP2;
                myRow["codigo"] = Convert.ToInt32(codig.Text);
                myRow["numplu"] = Convert.ToInt32(numplu.Text);
                myRow["tararef"] = Convert.ToInt16(ntara.Text);
                myRow["ingredientes"] = Convert.ToInt16(ningre.Text);
                myRow["actualizado"] = G.MyDateShort.Date.ToShortDateString();
                myRow.EndEdit();

                // AcceptChanges after the write marks the hand-edited row as unchanged, so the
                // dataset does not keep it as a pending edit.
                Conec.ActualizaReader(Conec.CadenaConexion, Conec.CadenaSelect, Conec.NombreTabla);
                Conec.dbDataSet.AcceptChanges();

                // Every cached entry with this article code is updated, duplicates included;
                // entries are matched on the code text.
                for (int cont = 0; cont < Global.user_plus.Length; cont++)
                {
                    if (Global.user_plus[cont].codigo == codig.Text)
                    {
                        Global.user_plus[cont].numplu = numplu.Text;
                        Global.user_plus[cont].ingre = ningre.Text;
                        Global.user_plus[cont].tararef = ntara.Text;
                    }
                }

                // Redraws from the saved row, which also reruns the ingredient and article
                // lookups.
                Mostrar_Datos(cmRegister.Position);
                txtStatus.ForeColor = System.Drawing.Color.Blue;
                // Success message from the shared message table, in the current language.
                txtStatus.Text = Global.M_Error[4, Global.idioma].ToString();
            }
            catch (Exception error)
            {
                txtStatus.Text = error.Message.ToString();
            }
        }

        /// <summary>
        /// Runs on every close, including the Exit button, and releases Conec's connection.
        /// </summary>
        private void WPLUS_Close(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Dispose();
            Conec.Desconectar();
            this.Close();
        }


        /// <summary>
        /// Returns true and moves to the row whose numplu equals num; num must fit a 16-bit
        /// integer.
        /// </summary>
        private bool Find_PLUs(string num)
        {
            // The position is reset first, and a failed search restores the previous position.
            int anterior = cmRegister.Position;
            cmRegister.Position = 0;
            bool resul = false;
            System.Data.DataRow foundRow;
            System.Data.DataTable myTable = Conec.dbDataSet.Tables[Conec.NombreTabla];
            System.Data.DataColumn[] PrimaryKeyColumns = new System.Data.DataColumn[1];
            PrimaryKeyColumns[0] = Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["numplu"];
            // Making numplu the primary key requires every loaded row to have a unique, non-null
            // numplu, otherwise DataTable throws here.
            myTable.PrimaryKey = PrimaryKeyColumns;

            foundRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(System.Convert.ToInt16(num));

            if (foundRow != null)
            {
                resul = true;
                cmRegister.Position = Conec.buscar_posicion(System.Convert.ToInt16(num), "numplu");
            }
            else
            {
                cmRegister.Position = anterior;
            }

            return resul;
        }


        /// <summary>
        /// The selected index becomes the tare reference directly, e.g. double-clicking "Tara3" at
        /// index 3 sets ntara to 3 and "Ninguna" sets it to 0.
        /// </summary>
        private void Ltaras_DoubleClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ListBox sbItem = (System.Windows.Forms.ListBox)sender;
            sbItem.Select();
            this.ntara.Text = sbItem.SelectedIndex.ToString();

        }

        private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            txtStatus.ForeColor = System.Drawing.Color.Black;
            txtStatus.Text = "";
            // Repaints at once so the cleared status shows before a slow save or search.
            this.Refresh();

            // Buttons are matched by their position in toolBar1, so reordering the buttons changes
            // which action runs.
            switch (toolBar1.Buttons.IndexOf(e.Button))
            {
                case 1: //*** Save
                    Save_PLUs();
                    break;

                case 3:  //*** Find
                    Buscar find = new Buscar(1, "PLUs", "Descripcion");
                    find.ShowDialog(this);
                    // Buscar.codigo is static and holds the code picked in the dialog; an empty
                    // value means nothing was picked.
                    if (Buscar.codigo != "")
                    {
                        if (Find_PLUs(Buscar.codigo))
                        {
                            Mostrar_Datos(cmRegister.Position);
                        }
                        else
                        {
                            txtStatus.ForeColor = System.Drawing.Color.Blue;
                            txtStatus.Text = Global.M_Error[32, Global.idioma].ToString();
                        }
                    }
                    break;

                case 4: //*** Cancel
                    Conec.Cancel(txtStatus);
                    this.limpiar();
                    break;

                case 5: //*** Previous
                    // Previous and Next return the new position, which is then displayed.
                    Mostrar_Datos(Conec.Previous(ref cmRegister));
                    break;

                case 6: //*** Next
                    Mostrar_Datos(Conec.Next(ref cmRegister));
                    break;

                case 8: //*** Exit
                    this.Close();
                    break;
            }
        }
    }
}
