using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace SCALENET
{
	/// <summary>
	/// Summary description for WCONFIG.
	/// </summary>
	public partial class WCONFIG : System.Windows.Forms.Form
	{
        #region Inicialización y eventos de los componentes
        /*------------------------------------------------------------------------------------------*/

        private void InitializeComponentPart5() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WCONFIG));
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
            this.groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
            this.groupBox6.Controls.Add(this.button4);
            this.groupBox6.Controls.Add(this.Frame4_6);
            this.groupBox6.Controls.Add(this.tipo_papel3);
            this.groupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
            this.groupBox6.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
            this.groupBox6.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
            this.groupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
            this.groupBox6.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
            this.groupBox6.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
            this.groupBox6.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = resources.GetString("groupBox6.Text");
            this.toolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            this.groupBox6.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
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
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.Visible = ((bool)(resources.GetObject("button4.Visible")));
            // 
            // Frame4_6
            // 
            this.Frame4_6.AccessibleDescription = resources.GetString("Frame4_6.AccessibleDescription");
            this.Frame4_6.AccessibleName = resources.GetString("Frame4_6.AccessibleName");
            this.Frame4_6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Frame4_6.Anchor")));
            this.Frame4_6.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Frame4_6.BackgroundImage")));
            this.Frame4_6.Controls.Add(this.formato_csep2);
            this.Frame4_6.Controls.Add(this.formato_csep1);
            this.Frame4_6.Controls.Add(this.formato_csep0);
            this.Frame4_6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Frame4_6.Dock")));
            this.Frame4_6.Enabled = ((bool)(resources.GetObject("Frame4_6.Enabled")));
            this.Frame4_6.Font = ((System.Drawing.Font)(resources.GetObject("Frame4_6.Font")));
            this.Frame4_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4_6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Frame4_6.ImeMode")));
            this.Frame4_6.Location = ((System.Drawing.Point)(resources.GetObject("Frame4_6.Location")));
            this.Frame4_6.Name = "Frame4_6";
            this.Frame4_6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Frame4_6.RightToLeft")));
            this.Frame4_6.Size = ((System.Drawing.Size)(resources.GetObject("Frame4_6.Size")));
            this.Frame4_6.TabIndex = ((int)(resources.GetObject("Frame4_6.TabIndex")));
            this.Frame4_6.TabStop = false;
            this.Frame4_6.Text = resources.GetString("Frame4_6.Text");
            this.toolTip1.SetToolTip(this.Frame4_6, resources.GetString("Frame4_6.ToolTip"));
            this.Frame4_6.Visible = ((bool)(resources.GetObject("Frame4_6.Visible")));
            // 
            // formato_csep2
            // 
            this.formato_csep2.AccessibleDescription = resources.GetString("formato_csep2.AccessibleDescription");
            this.formato_csep2.AccessibleName = resources.GetString("formato_csep2.AccessibleName");
            this.formato_csep2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("formato_csep2.Anchor")));
            this.formato_csep2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("formato_csep2.Appearance")));
            this.formato_csep2.BackColor = System.Drawing.SystemColors.Control;
            this.formato_csep2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formato_csep2.BackgroundImage")));
            this.formato_csep2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep2.CheckAlign")));
            this.formato_csep2.Cursor = System.Windows.Forms.Cursors.Default;
            this.formato_csep2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("formato_csep2.Dock")));
            this.formato_csep2.Enabled = ((bool)(resources.GetObject("formato_csep2.Enabled")));
            this.formato_csep2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("formato_csep2.FlatStyle")));
            this.formato_csep2.Font = ((System.Drawing.Font)(resources.GetObject("formato_csep2.Font")));
            this.formato_csep2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.formato_csep2.Image = ((System.Drawing.Image)(resources.GetObject("formato_csep2.Image")));
            this.formato_csep2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep2.ImageAlign")));
            this.formato_csep2.ImageIndex = ((int)(resources.GetObject("formato_csep2.ImageIndex")));
            this.formato_csep2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("formato_csep2.ImeMode")));
            this.formato_csep2.Location = ((System.Drawing.Point)(resources.GetObject("formato_csep2.Location")));
            this.formato_csep2.Name = "formato_csep2";
            this.formato_csep2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("formato_csep2.RightToLeft")));
            this.formato_csep2.Size = ((System.Drawing.Size)(resources.GetObject("formato_csep2.Size")));
            this.formato_csep2.TabIndex = ((int)(resources.GetObject("formato_csep2.TabIndex")));
            this.formato_csep2.TabStop = true;
            this.formato_csep2.Text = resources.GetString("formato_csep2.Text");
            this.formato_csep2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep2.TextAlign")));
            this.toolTip1.SetToolTip(this.formato_csep2, resources.GetString("formato_csep2.ToolTip"));
            this.formato_csep2.Visible = ((bool)(resources.GetObject("formato_csep2.Visible")));
            // 
            // formato_csep1
            // 
            this.formato_csep1.AccessibleDescription = resources.GetString("formato_csep1.AccessibleDescription");
            this.formato_csep1.AccessibleName = resources.GetString("formato_csep1.AccessibleName");
            this.formato_csep1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("formato_csep1.Anchor")));
            this.formato_csep1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("formato_csep1.Appearance")));
            this.formato_csep1.BackColor = System.Drawing.SystemColors.Control;
            this.formato_csep1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formato_csep1.BackgroundImage")));
            this.formato_csep1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep1.CheckAlign")));
            this.formato_csep1.Cursor = System.Windows.Forms.Cursors.Default;
            this.formato_csep1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("formato_csep1.Dock")));
            this.formato_csep1.Enabled = ((bool)(resources.GetObject("formato_csep1.Enabled")));
            this.formato_csep1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("formato_csep1.FlatStyle")));
            this.formato_csep1.Font = ((System.Drawing.Font)(resources.GetObject("formato_csep1.Font")));
            this.formato_csep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.formato_csep1.Image = ((System.Drawing.Image)(resources.GetObject("formato_csep1.Image")));
            this.formato_csep1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep1.ImageAlign")));
            this.formato_csep1.ImageIndex = ((int)(resources.GetObject("formato_csep1.ImageIndex")));
            this.formato_csep1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("formato_csep1.ImeMode")));
            this.formato_csep1.Location = ((System.Drawing.Point)(resources.GetObject("formato_csep1.Location")));
            this.formato_csep1.Name = "formato_csep1";
            this.formato_csep1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("formato_csep1.RightToLeft")));
            this.formato_csep1.Size = ((System.Drawing.Size)(resources.GetObject("formato_csep1.Size")));
            this.formato_csep1.TabIndex = ((int)(resources.GetObject("formato_csep1.TabIndex")));
            this.formato_csep1.TabStop = true;
            this.formato_csep1.Text = resources.GetString("formato_csep1.Text");
            this.formato_csep1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep1.TextAlign")));
            this.toolTip1.SetToolTip(this.formato_csep1, resources.GetString("formato_csep1.ToolTip"));
            this.formato_csep1.Visible = ((bool)(resources.GetObject("formato_csep1.Visible")));
            // 
            // formato_csep0
            // 
            this.formato_csep0.AccessibleDescription = resources.GetString("formato_csep0.AccessibleDescription");
            this.formato_csep0.AccessibleName = resources.GetString("formato_csep0.AccessibleName");
            this.formato_csep0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("formato_csep0.Anchor")));
            this.formato_csep0.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("formato_csep0.Appearance")));
            this.formato_csep0.BackColor = System.Drawing.SystemColors.Control;
            this.formato_csep0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formato_csep0.BackgroundImage")));
            this.formato_csep0.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep0.CheckAlign")));
            this.formato_csep0.Cursor = System.Windows.Forms.Cursors.Default;
            this.formato_csep0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("formato_csep0.Dock")));
            this.formato_csep0.Enabled = ((bool)(resources.GetObject("formato_csep0.Enabled")));
            this.formato_csep0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("formato_csep0.FlatStyle")));
            this.formato_csep0.Font = ((System.Drawing.Font)(resources.GetObject("formato_csep0.Font")));
            this.formato_csep0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.formato_csep0.Image = ((System.Drawing.Image)(resources.GetObject("formato_csep0.Image")));
            this.formato_csep0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep0.ImageAlign")));
            this.formato_csep0.ImageIndex = ((int)(resources.GetObject("formato_csep0.ImageIndex")));
            this.formato_csep0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("formato_csep0.ImeMode")));
            this.formato_csep0.Location = ((System.Drawing.Point)(resources.GetObject("formato_csep0.Location")));
            this.formato_csep0.Name = "formato_csep0";
            this.formato_csep0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("formato_csep0.RightToLeft")));
            this.formato_csep0.Size = ((System.Drawing.Size)(resources.GetObject("formato_csep0.Size")));
            this.formato_csep0.TabIndex = ((int)(resources.GetObject("formato_csep0.TabIndex")));
            this.formato_csep0.TabStop = true;
            this.formato_csep0.Text = resources.GetString("formato_csep0.Text");
            this.formato_csep0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_csep0.TextAlign")));
            this.toolTip1.SetToolTip(this.formato_csep0, resources.GetString("formato_csep0.ToolTip"));
            this.formato_csep0.Visible = ((bool)(resources.GetObject("formato_csep0.Visible")));
            // 
            // tipo_papel3
            // 
            this.tipo_papel3.AccessibleDescription = resources.GetString("tipo_papel3.AccessibleDescription");
            this.tipo_papel3.AccessibleName = resources.GetString("tipo_papel3.AccessibleName");
            this.tipo_papel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tipo_papel3.Anchor")));
            this.tipo_papel3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("tipo_papel3.Appearance")));
            this.tipo_papel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tipo_papel3.BackgroundImage")));
            this.tipo_papel3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tipo_papel3.CheckAlign")));
            this.tipo_papel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tipo_papel3.Dock")));
            this.tipo_papel3.Enabled = ((bool)(resources.GetObject("tipo_papel3.Enabled")));
            this.tipo_papel3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("tipo_papel3.FlatStyle")));
            this.tipo_papel3.Font = ((System.Drawing.Font)(resources.GetObject("tipo_papel3.Font")));
            this.tipo_papel3.Image = ((System.Drawing.Image)(resources.GetObject("tipo_papel3.Image")));
            this.tipo_papel3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tipo_papel3.ImageAlign")));
            this.tipo_papel3.ImageIndex = ((int)(resources.GetObject("tipo_papel3.ImageIndex")));
            this.tipo_papel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tipo_papel3.ImeMode")));
            this.tipo_papel3.Location = ((System.Drawing.Point)(resources.GetObject("tipo_papel3.Location")));
            this.tipo_papel3.Name = "tipo_papel3";
            this.tipo_papel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tipo_papel3.RightToLeft")));
            this.tipo_papel3.Size = ((System.Drawing.Size)(resources.GetObject("tipo_papel3.Size")));
            this.tipo_papel3.TabIndex = ((int)(resources.GetObject("tipo_papel3.TabIndex")));
            this.tipo_papel3.Text = resources.GetString("tipo_papel3.Text");
            this.tipo_papel3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tipo_papel3.TextAlign")));
            this.toolTip1.SetToolTip(this.tipo_papel3, resources.GetString("tipo_papel3.ToolTip"));
            this.tipo_papel3.Visible = ((bool)(resources.GetObject("tipo_papel3.Visible")));
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = resources.GetString("groupBox5.AccessibleDescription");
            this.groupBox5.AccessibleName = resources.GetString("groupBox5.AccessibleName");
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
            this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.Frame4_3);
            this.groupBox5.Controls.Add(this.Frame4_1);
            this.groupBox5.Controls.Add(this.tipo_papel0);
            this.groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
            this.groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
            this.groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
            this.groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
            this.groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
            this.groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
            this.groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = resources.GetString("groupBox5.Text");
            this.toolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            this.groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
            // 
            // button1
            // 
            this.button1.AccessibleDescription = resources.GetString("button1.AccessibleDescription");
            this.button1.AccessibleName = resources.GetString("button1.AccessibleName");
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
            // Frame4_3
            // 
            this.Frame4_3.AccessibleDescription = resources.GetString("Frame4_3.AccessibleDescription");
            this.Frame4_3.AccessibleName = resources.GetString("Frame4_3.AccessibleName");
            this.Frame4_3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Frame4_3.Anchor")));
            this.Frame4_3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Frame4_3.BackgroundImage")));
            this.Frame4_3.Controls.Add(this.formato_papel0);
            this.Frame4_3.Controls.Add(this.formato_papel1);
            this.Frame4_3.Controls.Add(this.formato_papel2);
            this.Frame4_3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Frame4_3.Dock")));
            this.Frame4_3.Enabled = ((bool)(resources.GetObject("Frame4_3.Enabled")));
            this.Frame4_3.Font = ((System.Drawing.Font)(resources.GetObject("Frame4_3.Font")));
            this.Frame4_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4_3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Frame4_3.ImeMode")));
            this.Frame4_3.Location = ((System.Drawing.Point)(resources.GetObject("Frame4_3.Location")));
            this.Frame4_3.Name = "Frame4_3";
            this.Frame4_3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Frame4_3.RightToLeft")));
            this.Frame4_3.Size = ((System.Drawing.Size)(resources.GetObject("Frame4_3.Size")));
            this.Frame4_3.TabIndex = ((int)(resources.GetObject("Frame4_3.TabIndex")));
            this.Frame4_3.TabStop = false;
            this.Frame4_3.Text = resources.GetString("Frame4_3.Text");
            this.toolTip1.SetToolTip(this.Frame4_3, resources.GetString("Frame4_3.ToolTip"));
            this.Frame4_3.Visible = ((bool)(resources.GetObject("Frame4_3.Visible")));
            // 
            // formato_papel0
            // 
            this.formato_papel0.AccessibleDescription = resources.GetString("formato_papel0.AccessibleDescription");
            this.formato_papel0.AccessibleName = resources.GetString("formato_papel0.AccessibleName");
            this.formato_papel0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("formato_papel0.Anchor")));
            this.formato_papel0.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("formato_papel0.Appearance")));
            this.formato_papel0.BackColor = System.Drawing.SystemColors.Control;
            this.formato_papel0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formato_papel0.BackgroundImage")));
            this.formato_papel0.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel0.CheckAlign")));
            this.formato_papel0.Cursor = System.Windows.Forms.Cursors.Default;
            this.formato_papel0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("formato_papel0.Dock")));
            this.formato_papel0.Enabled = ((bool)(resources.GetObject("formato_papel0.Enabled")));
            this.formato_papel0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("formato_papel0.FlatStyle")));
            this.formato_papel0.Font = ((System.Drawing.Font)(resources.GetObject("formato_papel0.Font")));
            this.formato_papel0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.formato_papel0.Image = ((System.Drawing.Image)(resources.GetObject("formato_papel0.Image")));
            this.formato_papel0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel0.ImageAlign")));
            this.formato_papel0.ImageIndex = ((int)(resources.GetObject("formato_papel0.ImageIndex")));
            this.formato_papel0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("formato_papel0.ImeMode")));
            this.formato_papel0.Location = ((System.Drawing.Point)(resources.GetObject("formato_papel0.Location")));
            this.formato_papel0.Name = "formato_papel0";
            this.formato_papel0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("formato_papel0.RightToLeft")));
            this.formato_papel0.Size = ((System.Drawing.Size)(resources.GetObject("formato_papel0.Size")));
            this.formato_papel0.TabIndex = ((int)(resources.GetObject("formato_papel0.TabIndex")));
            this.formato_papel0.TabStop = true;
            this.formato_papel0.Text = resources.GetString("formato_papel0.Text");
            this.formato_papel0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel0.TextAlign")));
            this.toolTip1.SetToolTip(this.formato_papel0, resources.GetString("formato_papel0.ToolTip"));
            this.formato_papel0.Visible = ((bool)(resources.GetObject("formato_papel0.Visible")));
            // 
            // formato_papel1
            // 
            this.formato_papel1.AccessibleDescription = resources.GetString("formato_papel1.AccessibleDescription");
            this.formato_papel1.AccessibleName = resources.GetString("formato_papel1.AccessibleName");
            this.formato_papel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("formato_papel1.Anchor")));
            this.formato_papel1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("formato_papel1.Appearance")));
            this.formato_papel1.BackColor = System.Drawing.SystemColors.Control;
            this.formato_papel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formato_papel1.BackgroundImage")));
            this.formato_papel1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel1.CheckAlign")));
            this.formato_papel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.formato_papel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("formato_papel1.Dock")));
            this.formato_papel1.Enabled = ((bool)(resources.GetObject("formato_papel1.Enabled")));
            this.formato_papel1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("formato_papel1.FlatStyle")));
            this.formato_papel1.Font = ((System.Drawing.Font)(resources.GetObject("formato_papel1.Font")));
            this.formato_papel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.formato_papel1.Image = ((System.Drawing.Image)(resources.GetObject("formato_papel1.Image")));
            this.formato_papel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel1.ImageAlign")));
            this.formato_papel1.ImageIndex = ((int)(resources.GetObject("formato_papel1.ImageIndex")));
            this.formato_papel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("formato_papel1.ImeMode")));
            this.formato_papel1.Location = ((System.Drawing.Point)(resources.GetObject("formato_papel1.Location")));
            this.formato_papel1.Name = "formato_papel1";
            this.formato_papel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("formato_papel1.RightToLeft")));
            this.formato_papel1.Size = ((System.Drawing.Size)(resources.GetObject("formato_papel1.Size")));
            this.formato_papel1.TabIndex = ((int)(resources.GetObject("formato_papel1.TabIndex")));
            this.formato_papel1.TabStop = true;
            this.formato_papel1.Text = resources.GetString("formato_papel1.Text");
            this.formato_papel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel1.TextAlign")));
            this.toolTip1.SetToolTip(this.formato_papel1, resources.GetString("formato_papel1.ToolTip"));
            this.formato_papel1.Visible = ((bool)(resources.GetObject("formato_papel1.Visible")));
            // 
            // formato_papel2
            // 
            this.formato_papel2.AccessibleDescription = resources.GetString("formato_papel2.AccessibleDescription");
            this.formato_papel2.AccessibleName = resources.GetString("formato_papel2.AccessibleName");
            this.formato_papel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("formato_papel2.Anchor")));
            this.formato_papel2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("formato_papel2.Appearance")));
            this.formato_papel2.BackColor = System.Drawing.SystemColors.Control;
            this.formato_papel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formato_papel2.BackgroundImage")));
            this.formato_papel2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel2.CheckAlign")));
            this.formato_papel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.formato_papel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("formato_papel2.Dock")));
            this.formato_papel2.Enabled = ((bool)(resources.GetObject("formato_papel2.Enabled")));
            this.formato_papel2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("formato_papel2.FlatStyle")));
            this.formato_papel2.Font = ((System.Drawing.Font)(resources.GetObject("formato_papel2.Font")));
            this.formato_papel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.formato_papel2.Image = ((System.Drawing.Image)(resources.GetObject("formato_papel2.Image")));
            this.formato_papel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel2.ImageAlign")));
            this.formato_papel2.ImageIndex = ((int)(resources.GetObject("formato_papel2.ImageIndex")));
            this.formato_papel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("formato_papel2.ImeMode")));
            this.formato_papel2.Location = ((System.Drawing.Point)(resources.GetObject("formato_papel2.Location")));
            this.formato_papel2.Name = "formato_papel2";
            this.formato_papel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("formato_papel2.RightToLeft")));
            this.formato_papel2.Size = ((System.Drawing.Size)(resources.GetObject("formato_papel2.Size")));
            this.formato_papel2.TabIndex = ((int)(resources.GetObject("formato_papel2.TabIndex")));
            this.formato_papel2.TabStop = true;
            this.formato_papel2.Text = resources.GetString("formato_papel2.Text");
            this.formato_papel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("formato_papel2.TextAlign")));
            this.toolTip1.SetToolTip(this.formato_papel2, resources.GetString("formato_papel2.ToolTip"));
            this.formato_papel2.Visible = ((bool)(resources.GetObject("formato_papel2.Visible")));
            // 
            // Frame4_1
            // 
            this.Frame4_1.AccessibleDescription = resources.GetString("Frame4_1.AccessibleDescription");
            this.Frame4_1.AccessibleName = resources.GetString("Frame4_1.AccessibleName");
            this.Frame4_1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Frame4_1.Anchor")));
            this.Frame4_1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Frame4_1.BackgroundImage")));
            this.Frame4_1.Controls.Add(this.Tipoimpresion_papel2);
            this.Frame4_1.Controls.Add(this.Tipoimpresion_papel1);
            this.Frame4_1.Controls.Add(this.Tipoimpresion_papel0);
            this.Frame4_1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Frame4_1.Dock")));
            this.Frame4_1.Enabled = ((bool)(resources.GetObject("Frame4_1.Enabled")));
            this.Frame4_1.Font = ((System.Drawing.Font)(resources.GetObject("Frame4_1.Font")));
            this.Frame4_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4_1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Frame4_1.ImeMode")));
            this.Frame4_1.Location = ((System.Drawing.Point)(resources.GetObject("Frame4_1.Location")));
            this.Frame4_1.Name = "Frame4_1";
            this.Frame4_1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Frame4_1.RightToLeft")));
            this.Frame4_1.Size = ((System.Drawing.Size)(resources.GetObject("Frame4_1.Size")));
            this.Frame4_1.TabIndex = ((int)(resources.GetObject("Frame4_1.TabIndex")));
            this.Frame4_1.TabStop = false;
            this.Frame4_1.Text = resources.GetString("Frame4_1.Text");
            this.toolTip1.SetToolTip(this.Frame4_1, resources.GetString("Frame4_1.ToolTip"));
            this.Frame4_1.Visible = ((bool)(resources.GetObject("Frame4_1.Visible")));
            // 
            // Tipoimpresion_papel2
            // 
            this.Tipoimpresion_papel2.AccessibleDescription = resources.GetString("Tipoimpresion_papel2.AccessibleDescription");
            this.Tipoimpresion_papel2.AccessibleName = resources.GetString("Tipoimpresion_papel2.AccessibleName");
            this.Tipoimpresion_papel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Tipoimpresion_papel2.Anchor")));
            this.Tipoimpresion_papel2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("Tipoimpresion_papel2.Appearance")));
            this.Tipoimpresion_papel2.BackColor = System.Drawing.SystemColors.Control;
            this.Tipoimpresion_papel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tipoimpresion_papel2.BackgroundImage")));
            this.Tipoimpresion_papel2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel2.CheckAlign")));
            this.Tipoimpresion_papel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Tipoimpresion_papel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Tipoimpresion_papel2.Dock")));
            this.Tipoimpresion_papel2.Enabled = ((bool)(resources.GetObject("Tipoimpresion_papel2.Enabled")));
            this.Tipoimpresion_papel2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Tipoimpresion_papel2.FlatStyle")));
            this.Tipoimpresion_papel2.Font = ((System.Drawing.Font)(resources.GetObject("Tipoimpresion_papel2.Font")));
            this.Tipoimpresion_papel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tipoimpresion_papel2.Image = ((System.Drawing.Image)(resources.GetObject("Tipoimpresion_papel2.Image")));
            this.Tipoimpresion_papel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel2.ImageAlign")));
            this.Tipoimpresion_papel2.ImageIndex = ((int)(resources.GetObject("Tipoimpresion_papel2.ImageIndex")));
            this.Tipoimpresion_papel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Tipoimpresion_papel2.ImeMode")));
            this.Tipoimpresion_papel2.Location = ((System.Drawing.Point)(resources.GetObject("Tipoimpresion_papel2.Location")));
            this.Tipoimpresion_papel2.Name = "Tipoimpresion_papel2";
            this.Tipoimpresion_papel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Tipoimpresion_papel2.RightToLeft")));
            this.Tipoimpresion_papel2.Size = ((System.Drawing.Size)(resources.GetObject("Tipoimpresion_papel2.Size")));
            this.Tipoimpresion_papel2.TabIndex = ((int)(resources.GetObject("Tipoimpresion_papel2.TabIndex")));
            this.Tipoimpresion_papel2.TabStop = true;
            this.Tipoimpresion_papel2.Text = resources.GetString("Tipoimpresion_papel2.Text");
            this.Tipoimpresion_papel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel2.TextAlign")));
            this.toolTip1.SetToolTip(this.Tipoimpresion_papel2, resources.GetString("Tipoimpresion_papel2.ToolTip"));
            this.Tipoimpresion_papel2.Visible = ((bool)(resources.GetObject("Tipoimpresion_papel2.Visible")));
            // 
            // Tipoimpresion_papel1
            // 
            this.Tipoimpresion_papel1.AccessibleDescription = resources.GetString("Tipoimpresion_papel1.AccessibleDescription");
            this.Tipoimpresion_papel1.AccessibleName = resources.GetString("Tipoimpresion_papel1.AccessibleName");
            this.Tipoimpresion_papel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Tipoimpresion_papel1.Anchor")));
            this.Tipoimpresion_papel1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("Tipoimpresion_papel1.Appearance")));
            this.Tipoimpresion_papel1.BackColor = System.Drawing.SystemColors.Control;
            this.Tipoimpresion_papel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tipoimpresion_papel1.BackgroundImage")));
            this.Tipoimpresion_papel1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel1.CheckAlign")));
            this.Tipoimpresion_papel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Tipoimpresion_papel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Tipoimpresion_papel1.Dock")));
            this.Tipoimpresion_papel1.Enabled = ((bool)(resources.GetObject("Tipoimpresion_papel1.Enabled")));
            this.Tipoimpresion_papel1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Tipoimpresion_papel1.FlatStyle")));
            this.Tipoimpresion_papel1.Font = ((System.Drawing.Font)(resources.GetObject("Tipoimpresion_papel1.Font")));
            this.Tipoimpresion_papel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tipoimpresion_papel1.Image = ((System.Drawing.Image)(resources.GetObject("Tipoimpresion_papel1.Image")));
            this.Tipoimpresion_papel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel1.ImageAlign")));
            this.Tipoimpresion_papel1.ImageIndex = ((int)(resources.GetObject("Tipoimpresion_papel1.ImageIndex")));
            this.Tipoimpresion_papel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Tipoimpresion_papel1.ImeMode")));
            this.Tipoimpresion_papel1.Location = ((System.Drawing.Point)(resources.GetObject("Tipoimpresion_papel1.Location")));
            this.Tipoimpresion_papel1.Name = "Tipoimpresion_papel1";
            this.Tipoimpresion_papel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Tipoimpresion_papel1.RightToLeft")));
            this.Tipoimpresion_papel1.Size = ((System.Drawing.Size)(resources.GetObject("Tipoimpresion_papel1.Size")));
            this.Tipoimpresion_papel1.TabIndex = ((int)(resources.GetObject("Tipoimpresion_papel1.TabIndex")));
            this.Tipoimpresion_papel1.TabStop = true;
            this.Tipoimpresion_papel1.Text = resources.GetString("Tipoimpresion_papel1.Text");
            this.Tipoimpresion_papel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel1.TextAlign")));
            this.toolTip1.SetToolTip(this.Tipoimpresion_papel1, resources.GetString("Tipoimpresion_papel1.ToolTip"));
            this.Tipoimpresion_papel1.Visible = ((bool)(resources.GetObject("Tipoimpresion_papel1.Visible")));
            // 
            // Tipoimpresion_papel0
            // 
            this.Tipoimpresion_papel0.AccessibleDescription = resources.GetString("Tipoimpresion_papel0.AccessibleDescription");
            this.Tipoimpresion_papel0.AccessibleName = resources.GetString("Tipoimpresion_papel0.AccessibleName");
            this.Tipoimpresion_papel0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Tipoimpresion_papel0.Anchor")));
            this.Tipoimpresion_papel0.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("Tipoimpresion_papel0.Appearance")));
            this.Tipoimpresion_papel0.BackColor = System.Drawing.SystemColors.Control;
            this.Tipoimpresion_papel0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tipoimpresion_papel0.BackgroundImage")));
            this.Tipoimpresion_papel0.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel0.CheckAlign")));
            this.Tipoimpresion_papel0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Tipoimpresion_papel0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Tipoimpresion_papel0.Dock")));
            this.Tipoimpresion_papel0.Enabled = ((bool)(resources.GetObject("Tipoimpresion_papel0.Enabled")));
            this.Tipoimpresion_papel0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Tipoimpresion_papel0.FlatStyle")));
            this.Tipoimpresion_papel0.Font = ((System.Drawing.Font)(resources.GetObject("Tipoimpresion_papel0.Font")));
            this.Tipoimpresion_papel0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tipoimpresion_papel0.Image = ((System.Drawing.Image)(resources.GetObject("Tipoimpresion_papel0.Image")));
            this.Tipoimpresion_papel0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel0.ImageAlign")));
            this.Tipoimpresion_papel0.ImageIndex = ((int)(resources.GetObject("Tipoimpresion_papel0.ImageIndex")));
            this.Tipoimpresion_papel0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Tipoimpresion_papel0.ImeMode")));
            this.Tipoimpresion_papel0.Location = ((System.Drawing.Point)(resources.GetObject("Tipoimpresion_papel0.Location")));
            this.Tipoimpresion_papel0.Name = "Tipoimpresion_papel0";
            this.Tipoimpresion_papel0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Tipoimpresion_papel0.RightToLeft")));
            this.Tipoimpresion_papel0.Size = ((System.Drawing.Size)(resources.GetObject("Tipoimpresion_papel0.Size")));
            this.Tipoimpresion_papel0.TabIndex = ((int)(resources.GetObject("Tipoimpresion_papel0.TabIndex")));
            this.Tipoimpresion_papel0.TabStop = true;
            this.Tipoimpresion_papel0.Text = resources.GetString("Tipoimpresion_papel0.Text");
            this.Tipoimpresion_papel0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Tipoimpresion_papel0.TextAlign")));
            this.toolTip1.SetToolTip(this.Tipoimpresion_papel0, resources.GetString("Tipoimpresion_papel0.ToolTip"));
            this.Tipoimpresion_papel0.Visible = ((bool)(resources.GetObject("Tipoimpresion_papel0.Visible")));
            // 
            // tipo_papel0
            // 
            this.tipo_papel0.AccessibleDescription = resources.GetString("tipo_papel0.AccessibleDescription");
            this.tipo_papel0.AccessibleName = resources.GetString("tipo_papel0.AccessibleName");
            this.tipo_papel0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tipo_papel0.Anchor")));
            this.tipo_papel0.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("tipo_papel0.Appearance")));
            this.tipo_papel0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tipo_papel0.BackgroundImage")));
            this.tipo_papel0.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tipo_papel0.CheckAlign")));
            this.tipo_papel0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tipo_papel0.Dock")));
            this.tipo_papel0.Enabled = ((bool)(resources.GetObject("tipo_papel0.Enabled")));
            this.tipo_papel0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("tipo_papel0.FlatStyle")));
            this.tipo_papel0.Font = ((System.Drawing.Font)(resources.GetObject("tipo_papel0.Font")));
            this.tipo_papel0.Image = ((System.Drawing.Image)(resources.GetObject("tipo_papel0.Image")));
            this.tipo_papel0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tipo_papel0.ImageAlign")));
            this.tipo_papel0.ImageIndex = ((int)(resources.GetObject("tipo_papel0.ImageIndex")));
            this.tipo_papel0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tipo_papel0.ImeMode")));
            this.tipo_papel0.Location = ((System.Drawing.Point)(resources.GetObject("tipo_papel0.Location")));
            this.tipo_papel0.Name = "tipo_papel0";
            this.tipo_papel0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tipo_papel0.RightToLeft")));
            this.tipo_papel0.Size = ((System.Drawing.Size)(resources.GetObject("tipo_papel0.Size")));
            this.tipo_papel0.TabIndex = ((int)(resources.GetObject("tipo_papel0.TabIndex")));
            this.tipo_papel0.Text = resources.GetString("tipo_papel0.Text");
            this.tipo_papel0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tipo_papel0.TextAlign")));
            this.toolTip1.SetToolTip(this.tipo_papel0, resources.GetString("tipo_papel0.ToolTip"));
            this.tipo_papel0.Visible = ((bool)(resources.GetObject("tipo_papel0.Visible")));
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = resources.GetString("tabPage2.AccessibleDescription");
            this.tabPage2.AccessibleName = resources.GetString("tabPage2.AccessibleName");
            this.tabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage2.Anchor")));
            this.tabPage2.AutoScroll = ((bool)(resources.GetObject("tabPage2.AutoScroll")));
            this.tabPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMargin")));
            this.tabPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMinSize")));
            this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.alineacion_encabezado10);
            this.tabPage2.Controls.Add(this.tamano_encabezado10);
            this.tabPage2.Controls.Add(this.texto_encabezado10);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.alineacion_encabezado9);
            this.tabPage2.Controls.Add(this.tamano_encabezado9);
            this.tabPage2.Controls.Add(this.alineacion_encabezado8);
            this.tabPage2.Controls.Add(this.tamano_encabezado8);
            this.tabPage2.Controls.Add(this.alineacion_encabezado7);
            this.tabPage2.Controls.Add(this.tamano_encabezado7);
            this.tabPage2.Controls.Add(this.alineacion_encabezado6);
            this.tabPage2.Controls.Add(this.tamano_encabezado6);
            this.tabPage2.Controls.Add(this.alineacion_encabezado5);
            this.tabPage2.Controls.Add(this.tamano_encabezado5);
            this.tabPage2.Controls.Add(this.alineacion_encabezado4);
            this.tabPage2.Controls.Add(this.tamano_encabezado4);
            this.tabPage2.Controls.Add(this.alineacion_encabezado3);
            this.tabPage2.Controls.Add(this.tamano_encabezado3);
            this.tabPage2.Controls.Add(this.alineacion_encabezado2);
            this.tabPage2.Controls.Add(this.tamano_encabezado2);
            this.tabPage2.Controls.Add(this.alineacion_encabezado1);
            this.tabPage2.Controls.Add(this.tamano_encabezado1);
            this.tabPage2.Controls.Add(this.texto_encabezado9);
            this.tabPage2.Controls.Add(this.texto_encabezado8);
            this.tabPage2.Controls.Add(this.texto_encabezado7);
            this.tabPage2.Controls.Add(this.texto_encabezado6);
            this.tabPage2.Controls.Add(this.texto_encabezado5);
            this.tabPage2.Controls.Add(this.texto_encabezado4);
            this.tabPage2.Controls.Add(this.texto_encabezado3);
            this.tabPage2.Controls.Add(this.texto_encabezado2);
            this.tabPage2.Controls.Add(this.NRen8);
            this.tabPage2.Controls.Add(this.NRen7);
            this.tabPage2.Controls.Add(this.NRen6);
            this.tabPage2.Controls.Add(this.NRen5);
            this.tabPage2.Controls.Add(this.NRen4);
            this.tabPage2.Controls.Add(this.NRen3);
            this.tabPage2.Controls.Add(this.NRen2);
            this.tabPage2.Controls.Add(this.NRen1);
            this.tabPage2.Controls.Add(this.NRen0);
            this.tabPage2.Controls.Add(this.texto_encabezado1);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage2.Dock")));
            this.tabPage2.Enabled = ((bool)(resources.GetObject("tabPage2.Enabled")));
            this.tabPage2.Font = ((System.Drawing.Font)(resources.GetObject("tabPage2.Font")));
            this.tabPage2.ImageIndex = ((int)(resources.GetObject("tabPage2.ImageIndex")));
            this.tabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage2.ImeMode")));
            this.tabPage2.Location = ((System.Drawing.Point)(resources.GetObject("tabPage2.Location")));
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage2.RightToLeft")));
            this.tabPage2.Size = ((System.Drawing.Size)(resources.GetObject("tabPage2.Size")));
            this.tabPage2.TabIndex = ((int)(resources.GetObject("tabPage2.TabIndex")));
            this.tabPage2.Text = resources.GetString("tabPage2.Text");
            this.toolTip1.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.ToolTipText = resources.GetString("tabPage2.ToolTipText");
            this.tabPage2.Visible = ((bool)(resources.GetObject("tabPage2.Visible")));
            // 
            // alineacion_encabezado10
            // 
            this.alineacion_encabezado10.AccessibleDescription = resources.GetString("alineacion_encabezado10.AccessibleDescription");
            this.alineacion_encabezado10.AccessibleName = resources.GetString("alineacion_encabezado10.AccessibleName");
            this.alineacion_encabezado10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("alineacion_encabezado10.Anchor")));
            this.alineacion_encabezado10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("alineacion_encabezado10.BackgroundImage")));
            this.alineacion_encabezado10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("alineacion_encabezado10.Dock")));
        }
        #endregion
    }
}
