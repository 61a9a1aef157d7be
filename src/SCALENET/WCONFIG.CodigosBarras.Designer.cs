using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
  /// <summary>
  /// Pantalla de configuración.
  /// </summary>
  public partial class WCONFIG : System.Windows.Forms.Form
  {
		/// <summary>
		/// Needs the controls already created; most layout values come from WCONFIG resources.
		/// </summary>
		private void InitializeComponentPart2() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (SCALENET.WCONFIG));
            this.groupBox13.Visible = ((bool)(resources.GetObject("groupBox13.Visible")));
            this.contraste_papel.AccessibleDescription = resources.GetString("contraste_papel.AccessibleDescription");
            this.contraste_papel.AccessibleName = resources.GetString("contraste_papel.AccessibleName");
            this.contraste_papel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contraste_papel.Anchor")));
            this.contraste_papel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contraste_papel.BackgroundImage")));
            this.contraste_papel.Cursor = System.Windows.Forms.Cursors.Default;
            this.contraste_papel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("contraste_papel.Dock")));
            this.contraste_papel.Enabled = ((bool)(resources.GetObject("contraste_papel.Enabled")));
            this.contraste_papel.Font = ((System.Drawing.Font)(resources.GetObject("contraste_papel.Font")));
            this.contraste_papel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contraste_papel.ImeMode")));
            this.contraste_papel.LargeChange = 1;
            this.contraste_papel.Location = ((System.Drawing.Point)(resources.GetObject("contraste_papel.Location")));
            this.contraste_papel.Maximum = 5;
            this.contraste_papel.Name = "contraste_papel";
            this.contraste_papel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contraste_papel.RightToLeft")));
            this.contraste_papel.Size = ((System.Drawing.Size)(resources.GetObject("contraste_papel.Size")));
            this.contraste_papel.TabIndex = ((int)(resources.GetObject("contraste_papel.TabIndex")));
            this.contraste_papel.TabStop = true;
            this.toolTip1.SetToolTip(this.contraste_papel, resources.GetString("contraste_papel.ToolTip"));
            this.contraste_papel.Value = 1;
            this.contraste_papel.Visible = ((bool)(resources.GetObject("contraste_papel.Visible")));
            this.contraste_papel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.contraste_papel_Scroll);
            // 
            // ver_contraste1
            // 
            this.ver_contraste1.AccessibleDescription = resources.GetString("ver_contraste1.AccessibleDescription");
            this.ver_contraste1.AccessibleName = resources.GetString("ver_contraste1.AccessibleName");
            this.ver_contraste1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ver_contraste1.Anchor")));
            this.ver_contraste1.AutoSize = ((bool)(resources.GetObject("ver_contraste1.AutoSize")));
            this.ver_contraste1.BackColor = System.Drawing.SystemColors.Control;
            this.ver_contraste1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ver_contraste1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ver_contraste1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ver_contraste1.Dock")));
            this.ver_contraste1.Enabled = ((bool)(resources.GetObject("ver_contraste1.Enabled")));
            this.ver_contraste1.Font = ((System.Drawing.Font)(resources.GetObject("ver_contraste1.Font")));
            this.ver_contraste1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ver_contraste1.Image = ((System.Drawing.Image)(resources.GetObject("ver_contraste1.Image")));
            this.ver_contraste1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ver_contraste1.ImageAlign")));
            this.ver_contraste1.ImageIndex = ((int)(resources.GetObject("ver_contraste1.ImageIndex")));
            this.ver_contraste1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ver_contraste1.ImeMode")));
            this.ver_contraste1.Location = ((System.Drawing.Point)(resources.GetObject("ver_contraste1.Location")));
            this.ver_contraste1.Name = "ver_contraste1";
            this.ver_contraste1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ver_contraste1.RightToLeft")));
            this.ver_contraste1.Size = ((System.Drawing.Size)(resources.GetObject("ver_contraste1.Size")));
            this.ver_contraste1.TabIndex = ((int)(resources.GetObject("ver_contraste1.TabIndex")));
            this.ver_contraste1.Text = resources.GetString("ver_contraste1.Text");
            this.ver_contraste1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ver_contraste1.TextAlign")));
            this.toolTip1.SetToolTip(this.ver_contraste1, resources.GetString("ver_contraste1.ToolTip"));
            this.ver_contraste1.Visible = ((bool)(resources.GetObject("ver_contraste1.Visible")));
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
            this.groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
            this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
            this.groupBox4.Controls.Add(this.cartucho);
            this.groupBox4.Controls.Add(this.pfacil);
            this.groupBox4.Controls.Add(this.llave);
            this.groupBox4.Controls.Add(this.varios);
            this.groupBox4.Controls.Add(this.vendedores);
            this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
            this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
            this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
            this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
            this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
            this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
            this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = resources.GetString("groupBox4.Text");
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
            // 
            // cartucho
            // 
            this.cartucho.AccessibleDescription = resources.GetString("cartucho.AccessibleDescription");
            this.cartucho.AccessibleName = resources.GetString("cartucho.AccessibleName");
            this.cartucho.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cartucho.Anchor")));
            this.cartucho.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cartucho.Appearance")));
            this.cartucho.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cartucho.BackgroundImage")));
            this.cartucho.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cartucho.CheckAlign")));
            this.cartucho.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cartucho.Dock")));
            this.cartucho.Enabled = ((bool)(resources.GetObject("cartucho.Enabled")));
            this.cartucho.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cartucho.FlatStyle")));
            this.cartucho.Font = ((System.Drawing.Font)(resources.GetObject("cartucho.Font")));
            this.cartucho.Image = ((System.Drawing.Image)(resources.GetObject("cartucho.Image")));
            this.cartucho.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cartucho.ImageAlign")));
            this.cartucho.ImageIndex = ((int)(resources.GetObject("cartucho.ImageIndex")));
            this.cartucho.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cartucho.ImeMode")));
            this.cartucho.Location = ((System.Drawing.Point)(resources.GetObject("cartucho.Location")));
            this.cartucho.Name = "cartucho";
            this.cartucho.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cartucho.RightToLeft")));
            this.cartucho.Size = ((System.Drawing.Size)(resources.GetObject("cartucho.Size")));
            this.cartucho.TabIndex = ((int)(resources.GetObject("cartucho.TabIndex")));
            this.cartucho.Text = resources.GetString("cartucho.Text");
            this.cartucho.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cartucho.TextAlign")));
            this.toolTip1.SetToolTip(this.cartucho, resources.GetString("cartucho.ToolTip"));
            this.cartucho.Visible = ((bool)(resources.GetObject("cartucho.Visible")));
            // 
            // pfacil
            // 
            this.pfacil.AccessibleDescription = resources.GetString("pfacil.AccessibleDescription");
            this.pfacil.AccessibleName = resources.GetString("pfacil.AccessibleName");
            this.pfacil.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pfacil.Anchor")));
            this.pfacil.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("pfacil.Appearance")));
            this.pfacil.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pfacil.BackgroundImage")));
            this.pfacil.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pfacil.CheckAlign")));
            this.pfacil.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pfacil.Dock")));
            this.pfacil.Enabled = ((bool)(resources.GetObject("pfacil.Enabled")));
            this.pfacil.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pfacil.FlatStyle")));
            this.pfacil.Font = ((System.Drawing.Font)(resources.GetObject("pfacil.Font")));
            this.pfacil.Image = ((System.Drawing.Image)(resources.GetObject("pfacil.Image")));
            this.pfacil.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pfacil.ImageAlign")));
            this.pfacil.ImageIndex = ((int)(resources.GetObject("pfacil.ImageIndex")));
            this.pfacil.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pfacil.ImeMode")));
            this.pfacil.Location = ((System.Drawing.Point)(resources.GetObject("pfacil.Location")));
            this.pfacil.Name = "pfacil";
            this.pfacil.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pfacil.RightToLeft")));
            this.pfacil.Size = ((System.Drawing.Size)(resources.GetObject("pfacil.Size")));
            this.pfacil.TabIndex = ((int)(resources.GetObject("pfacil.TabIndex")));
            this.pfacil.Text = resources.GetString("pfacil.Text");
            this.pfacil.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pfacil.TextAlign")));
            this.toolTip1.SetToolTip(this.pfacil, resources.GetString("pfacil.ToolTip"));
            this.pfacil.Visible = ((bool)(resources.GetObject("pfacil.Visible")));
            // 
            // llave
            // 
            this.llave.AccessibleDescription = resources.GetString("llave.AccessibleDescription");
            this.llave.AccessibleName = resources.GetString("llave.AccessibleName");
            this.llave.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("llave.Anchor")));
            this.llave.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("llave.Appearance")));
            this.llave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("llave.BackgroundImage")));
            this.llave.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("llave.CheckAlign")));
            this.llave.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("llave.Dock")));
            this.llave.Enabled = ((bool)(resources.GetObject("llave.Enabled")));
            this.llave.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("llave.FlatStyle")));
            this.llave.Font = ((System.Drawing.Font)(resources.GetObject("llave.Font")));
            this.llave.Image = ((System.Drawing.Image)(resources.GetObject("llave.Image")));
            this.llave.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("llave.ImageAlign")));
            this.llave.ImageIndex = ((int)(resources.GetObject("llave.ImageIndex")));
            this.llave.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("llave.ImeMode")));
            this.llave.Location = ((System.Drawing.Point)(resources.GetObject("llave.Location")));
            this.llave.Name = "llave";
            this.llave.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("llave.RightToLeft")));
            this.llave.Size = ((System.Drawing.Size)(resources.GetObject("llave.Size")));
            this.llave.TabIndex = ((int)(resources.GetObject("llave.TabIndex")));
            this.llave.Text = resources.GetString("llave.Text");
            this.llave.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("llave.TextAlign")));
            this.toolTip1.SetToolTip(this.llave, resources.GetString("llave.ToolTip"));
            this.llave.Visible = ((bool)(resources.GetObject("llave.Visible")));
            // 
            // varios
            // 
            this.varios.AccessibleDescription = resources.GetString("varios.AccessibleDescription");
            this.varios.AccessibleName = resources.GetString("varios.AccessibleName");
            this.varios.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("varios.Anchor")));
            this.varios.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("varios.Appearance")));
            this.varios.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("varios.BackgroundImage")));
            this.varios.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("varios.CheckAlign")));
            this.varios.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("varios.Dock")));
            this.varios.Enabled = ((bool)(resources.GetObject("varios.Enabled")));
            this.varios.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("varios.FlatStyle")));
            this.varios.Font = ((System.Drawing.Font)(resources.GetObject("varios.Font")));
            this.varios.Image = ((System.Drawing.Image)(resources.GetObject("varios.Image")));
            this.varios.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("varios.ImageAlign")));
            this.varios.ImageIndex = ((int)(resources.GetObject("varios.ImageIndex")));
            this.varios.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("varios.ImeMode")));
            this.varios.Location = ((System.Drawing.Point)(resources.GetObject("varios.Location")));
            this.varios.Name = "varios";
            this.varios.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("varios.RightToLeft")));
            this.varios.Size = ((System.Drawing.Size)(resources.GetObject("varios.Size")));
            this.varios.TabIndex = ((int)(resources.GetObject("varios.TabIndex")));
            this.varios.Text = resources.GetString("varios.Text");
            this.varios.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("varios.TextAlign")));
            this.toolTip1.SetToolTip(this.varios, resources.GetString("varios.ToolTip"));
            this.varios.Visible = ((bool)(resources.GetObject("varios.Visible")));
            // 
            // vendedores
            // 
            this.vendedores.AccessibleDescription = resources.GetString("vendedores.AccessibleDescription");
            this.vendedores.AccessibleName = resources.GetString("vendedores.AccessibleName");
            this.vendedores.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("vendedores.Anchor")));
            this.vendedores.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("vendedores.Appearance")));
            this.vendedores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vendedores.BackgroundImage")));
            this.vendedores.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("vendedores.CheckAlign")));
            this.vendedores.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("vendedores.Dock")));
            this.vendedores.Enabled = ((bool)(resources.GetObject("vendedores.Enabled")));
            this.vendedores.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("vendedores.FlatStyle")));
            this.vendedores.Font = ((System.Drawing.Font)(resources.GetObject("vendedores.Font")));
            this.vendedores.Image = ((System.Drawing.Image)(resources.GetObject("vendedores.Image")));
            this.vendedores.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("vendedores.ImageAlign")));
            this.vendedores.ImageIndex = ((int)(resources.GetObject("vendedores.ImageIndex")));
            this.vendedores.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("vendedores.ImeMode")));
            this.vendedores.Location = ((System.Drawing.Point)(resources.GetObject("vendedores.Location")));
            this.vendedores.Name = "vendedores";
            this.vendedores.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("vendedores.RightToLeft")));
            this.vendedores.Size = ((System.Drawing.Size)(resources.GetObject("vendedores.Size")));
            this.vendedores.TabIndex = ((int)(resources.GetObject("vendedores.TabIndex")));
            this.vendedores.Text = resources.GetString("vendedores.Text");
            this.vendedores.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("vendedores.TextAlign")));
            this.toolTip1.SetToolTip(this.vendedores, resources.GetString("vendedores.ToolTip"));
            this.vendedores.Visible = ((bool)(resources.GetObject("vendedores.Visible")));
            // 
            // tabPage6
            // 
            this.tabPage6.AccessibleDescription = resources.GetString("tabPage6.AccessibleDescription");
            this.tabPage6.AccessibleName = resources.GetString("tabPage6.AccessibleName");
            this.tabPage6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage6.Anchor")));
            this.tabPage6.AutoScroll = ((bool)(resources.GetObject("tabPage6.AutoScroll")));
            this.tabPage6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage6.AutoScrollMargin")));
            this.tabPage6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage6.AutoScrollMinSize")));
            this.tabPage6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage6.BackgroundImage")));
            this.tabPage6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Controls.Add(this.groupBox15);
            this.tabPage6.Controls.Add(this.groupBox16);
            this.tabPage6.Controls.Add(this.groupBox17);
            this.tabPage6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage6.Dock")));
            this.tabPage6.Enabled = ((bool)(resources.GetObject("tabPage6.Enabled")));
            this.tabPage6.Font = ((System.Drawing.Font)(resources.GetObject("tabPage6.Font")));
            this.tabPage6.ImageIndex = ((int)(resources.GetObject("tabPage6.ImageIndex")));
            this.tabPage6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage6.ImeMode")));
            this.tabPage6.Location = ((System.Drawing.Point)(resources.GetObject("tabPage6.Location")));
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage6.RightToLeft")));
            this.tabPage6.Size = ((System.Drawing.Size)(resources.GetObject("tabPage6.Size")));
            this.tabPage6.TabIndex = ((int)(resources.GetObject("tabPage6.TabIndex")));
            this.tabPage6.Text = resources.GetString("tabPage6.Text");
            this.toolTip1.SetToolTip(this.tabPage6, resources.GetString("tabPage6.ToolTip"));
            this.tabPage6.ToolTipText = resources.GetString("tabPage6.ToolTipText");
            this.tabPage6.Visible = ((bool)(resources.GetObject("tabPage6.Visible")));
            // 
            // groupBox14
            // 
            this.groupBox14.AccessibleDescription = resources.GetString("groupBox14.AccessibleDescription");
            this.groupBox14.AccessibleName = resources.GetString("groupBox14.AccessibleName");
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox14.Anchor")));
            this.groupBox14.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox14.BackgroundImage")));
            this.groupBox14.Controls.Add(this.texto_prefijo);
            this.groupBox14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox14.Dock")));
            this.groupBox14.Enabled = ((bool)(resources.GetObject("groupBox14.Enabled")));
            this.groupBox14.Font = ((System.Drawing.Font)(resources.GetObject("groupBox14.Font")));
            this.groupBox14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox14.ImeMode")));
            this.groupBox14.Location = ((System.Drawing.Point)(resources.GetObject("groupBox14.Location")));
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox14.RightToLeft")));
            this.groupBox14.Size = ((System.Drawing.Size)(resources.GetObject("groupBox14.Size")));
            this.groupBox14.TabIndex = ((int)(resources.GetObject("groupBox14.TabIndex")));
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = resources.GetString("groupBox14.Text");
            this.toolTip1.SetToolTip(this.groupBox14, resources.GetString("groupBox14.ToolTip"));
            this.groupBox14.Visible = ((bool)(resources.GetObject("groupBox14.Visible")));
            // 
            // texto_prefijo
            // 
            this.texto_prefijo.AccessibleDescription = resources.GetString("texto_prefijo.AccessibleDescription");
            this.texto_prefijo.AccessibleName = resources.GetString("texto_prefijo.AccessibleName");
            this.texto_prefijo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("texto_prefijo.Anchor")));
            this.texto_prefijo.AutoSize = ((bool)(resources.GetObject("texto_prefijo.AutoSize")));
            this.texto_prefijo.BackColor = System.Drawing.SystemColors.Window;
            this.texto_prefijo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("texto_prefijo.BackgroundImage")));
            this.texto_prefijo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.texto_prefijo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("texto_prefijo.Dock")));
            this.texto_prefijo.Enabled = ((bool)(resources.GetObject("texto_prefijo.Enabled")));
            this.texto_prefijo.Font = ((System.Drawing.Font)(resources.GetObject("texto_prefijo.Font")));
            this.texto_prefijo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.texto_prefijo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("texto_prefijo.ImeMode")));
            this.texto_prefijo.Location = ((System.Drawing.Point)(resources.GetObject("texto_prefijo.Location")));
            this.texto_prefijo.MaxLength = ((int)(resources.GetObject("texto_prefijo.MaxLength")));
            this.texto_prefijo.Multiline = ((bool)(resources.GetObject("texto_prefijo.Multiline")));
            this.texto_prefijo.Name = "texto_prefijo";
            this.texto_prefijo.PasswordChar = ((char)(resources.GetObject("texto_prefijo.PasswordChar")));
            this.texto_prefijo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("texto_prefijo.RightToLeft")));
            this.texto_prefijo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("texto_prefijo.ScrollBars")));
            this.texto_prefijo.Size = ((System.Drawing.Size)(resources.GetObject("texto_prefijo.Size")));
            this.texto_prefijo.TabIndex = ((int)(resources.GetObject("texto_prefijo.TabIndex")));
            this.texto_prefijo.Text = resources.GetString("texto_prefijo.Text");
            this.texto_prefijo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("texto_prefijo.TextAlign")));
            this.toolTip1.SetToolTip(this.texto_prefijo, resources.GetString("texto_prefijo.ToolTip"));
            this.texto_prefijo.Visible = ((bool)(resources.GetObject("texto_prefijo.Visible")));
            this.texto_prefijo.WordWrap = ((bool)(resources.GetObject("texto_prefijo.WordWrap")));
            // 
            // groupBox15
            // 
            this.groupBox15.AccessibleDescription = resources.GetString("groupBox15.AccessibleDescription");
            this.groupBox15.AccessibleName = resources.GetString("groupBox15.AccessibleName");
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox15.Anchor")));
            this.groupBox15.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox15.BackgroundImage")));
            this.groupBox15.Controls.Add(this.texto_depto);
            this.groupBox15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox15.Dock")));
            this.groupBox15.Enabled = ((bool)(resources.GetObject("groupBox15.Enabled")));
            this.groupBox15.Font = ((System.Drawing.Font)(resources.GetObject("groupBox15.Font")));
            this.groupBox15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox15.ImeMode")));
            this.groupBox15.Location = ((System.Drawing.Point)(resources.GetObject("groupBox15.Location")));
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox15.RightToLeft")));
            this.groupBox15.Size = ((System.Drawing.Size)(resources.GetObject("groupBox15.Size")));
            this.groupBox15.TabIndex = ((int)(resources.GetObject("groupBox15.TabIndex")));
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = resources.GetString("groupBox15.Text");
            this.toolTip1.SetToolTip(this.groupBox15, resources.GetString("groupBox15.ToolTip"));
            this.groupBox15.Visible = ((bool)(resources.GetObject("groupBox15.Visible")));
            // 
            // texto_depto
            // 
            this.texto_depto.AccessibleDescription = resources.GetString("texto_depto.AccessibleDescription");
            this.texto_depto.AccessibleName = resources.GetString("texto_depto.AccessibleName");
            this.texto_depto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("texto_depto.Anchor")));
            this.texto_depto.AutoSize = ((bool)(resources.GetObject("texto_depto.AutoSize")));
            this.texto_depto.BackColor = System.Drawing.SystemColors.Window;
            this.texto_depto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("texto_depto.BackgroundImage")));
            this.texto_depto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.texto_depto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("texto_depto.Dock")));
            this.texto_depto.Enabled = ((bool)(resources.GetObject("texto_depto.Enabled")));
            this.texto_depto.Font = ((System.Drawing.Font)(resources.GetObject("texto_depto.Font")));
            this.texto_depto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.texto_depto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("texto_depto.ImeMode")));
            this.texto_depto.Location = ((System.Drawing.Point)(resources.GetObject("texto_depto.Location")));
            this.texto_depto.MaxLength = ((int)(resources.GetObject("texto_depto.MaxLength")));
            this.texto_depto.Multiline = ((bool)(resources.GetObject("texto_depto.Multiline")));
            this.texto_depto.Name = "texto_depto";
            this.texto_depto.PasswordChar = ((char)(resources.GetObject("texto_depto.PasswordChar")));
            this.texto_depto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("texto_depto.RightToLeft")));
            this.texto_depto.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("texto_depto.ScrollBars")));
            this.texto_depto.Size = ((System.Drawing.Size)(resources.GetObject("texto_depto.Size")));
            this.texto_depto.TabIndex = ((int)(resources.GetObject("texto_depto.TabIndex")));
            this.texto_depto.Text = resources.GetString("texto_depto.Text");
            this.texto_depto.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("texto_depto.TextAlign")));
            this.toolTip1.SetToolTip(this.texto_depto, resources.GetString("texto_depto.ToolTip"));
            this.texto_depto.Visible = ((bool)(resources.GetObject("texto_depto.Visible")));
            this.texto_depto.WordWrap = ((bool)(resources.GetObject("texto_depto.WordWrap")));
            // 
            // groupBox16
            // 
            this.groupBox16.AccessibleDescription = resources.GetString("groupBox16.AccessibleDescription");
            this.groupBox16.AccessibleName = resources.GetString("groupBox16.AccessibleName");
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox16.Anchor")));
            this.groupBox16.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox16.BackgroundImage")));
            this.groupBox16.Controls.Add(this.texto_codigoxticket);
            this.groupBox16.Controls.Add(this.cb_xticket4);
            this.groupBox16.Controls.Add(this.cb_xticket3);
            this.groupBox16.Controls.Add(this.cb_xticket2);
            this.groupBox16.Controls.Add(this.cb_xticket1);
            this.groupBox16.Controls.Add(this.cb_xticket0);
            this.groupBox16.Controls.Add(this.Label4_1);
            this.groupBox16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox16.Dock")));
            this.groupBox16.Enabled = ((bool)(resources.GetObject("groupBox16.Enabled")));
            this.groupBox16.Font = ((System.Drawing.Font)(resources.GetObject("groupBox16.Font")));
            this.groupBox16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox16.ImeMode")));
            this.groupBox16.Location = ((System.Drawing.Point)(resources.GetObject("groupBox16.Location")));
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox16.RightToLeft")));
            this.groupBox16.Size = ((System.Drawing.Size)(resources.GetObject("groupBox16.Size")));
            this.groupBox16.TabIndex = ((int)(resources.GetObject("groupBox16.TabIndex")));
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = resources.GetString("groupBox16.Text");
            this.toolTip1.SetToolTip(this.groupBox16, resources.GetString("groupBox16.ToolTip"));
            this.groupBox16.Visible = ((bool)(resources.GetObject("groupBox16.Visible")));
            // 
            // texto_codigoxticket
            // 
            this.texto_codigoxticket.AccessibleDescription = resources.GetString("texto_codigoxticket.AccessibleDescription");
            this.texto_codigoxticket.AccessibleName = resources.GetString("texto_codigoxticket.AccessibleName");
            this.texto_codigoxticket.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("texto_codigoxticket.Anchor")));
            this.texto_codigoxticket.AutoSize = ((bool)(resources.GetObject("texto_codigoxticket.AutoSize")));
            this.texto_codigoxticket.BackColor = System.Drawing.SystemColors.Window;
            this.texto_codigoxticket.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("texto_codigoxticket.BackgroundImage")));
            this.texto_codigoxticket.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.texto_codigoxticket.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("texto_codigoxticket.Dock")));
            this.texto_codigoxticket.Enabled = ((bool)(resources.GetObject("texto_codigoxticket.Enabled")));
            this.texto_codigoxticket.Font = ((System.Drawing.Font)(resources.GetObject("texto_codigoxticket.Font")));
            this.texto_codigoxticket.ForeColor = System.Drawing.SystemColors.WindowText;
            this.texto_codigoxticket.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("texto_codigoxticket.ImeMode")));
            this.texto_codigoxticket.Location = ((System.Drawing.Point)(resources.GetObject("texto_codigoxticket.Location")));
            this.texto_codigoxticket.MaxLength = ((int)(resources.GetObject("texto_codigoxticket.MaxLength")));
            this.texto_codigoxticket.Multiline = ((bool)(resources.GetObject("texto_codigoxticket.Multiline")));
            this.texto_codigoxticket.Name = "texto_codigoxticket";
            this.texto_codigoxticket.PasswordChar = ((char)(resources.GetObject("texto_codigoxticket.PasswordChar")));
            this.texto_codigoxticket.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("texto_codigoxticket.RightToLeft")));
            this.texto_codigoxticket.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("texto_codigoxticket.ScrollBars")));
            this.texto_codigoxticket.Size = ((System.Drawing.Size)(resources.GetObject("texto_codigoxticket.Size")));
            this.texto_codigoxticket.TabIndex = ((int)(resources.GetObject("texto_codigoxticket.TabIndex")));
            this.texto_codigoxticket.Text = resources.GetString("texto_codigoxticket.Text");
            this.texto_codigoxticket.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("texto_codigoxticket.TextAlign")));
            this.toolTip1.SetToolTip(this.texto_codigoxticket, resources.GetString("texto_codigoxticket.ToolTip"));
            this.texto_codigoxticket.Visible = ((bool)(resources.GetObject("texto_codigoxticket.Visible")));
            this.texto_codigoxticket.WordWrap = ((bool)(resources.GetObject("texto_codigoxticket.WordWrap")));
            this.texto_codigoxticket.LostFocus += new System.EventHandler(this.texto_codigoxticket_LostFocus);
            // 
            // cb_xticket4
            // 
            this.cb_xticket4.AccessibleDescription = resources.GetString("cb_xticket4.AccessibleDescription");
            this.cb_xticket4.AccessibleName = resources.GetString("cb_xticket4.AccessibleName");
            this.cb_xticket4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cb_xticket4.Anchor")));
            this.cb_xticket4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cb_xticket4.Appearance")));
            this.cb_xticket4.BackColor = System.Drawing.SystemColors.Control;
            this.cb_xticket4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_xticket4.BackgroundImage")));
            this.cb_xticket4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket4.CheckAlign")));
            this.cb_xticket4.Cursor = System.Windows.Forms.Cursors.Default;
            this.cb_xticket4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cb_xticket4.Dock")));
            this.cb_xticket4.Enabled = ((bool)(resources.GetObject("cb_xticket4.Enabled")));
            this.cb_xticket4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cb_xticket4.FlatStyle")));
            this.cb_xticket4.Font = ((System.Drawing.Font)(resources.GetObject("cb_xticket4.Font")));
            this.cb_xticket4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_xticket4.Image = ((System.Drawing.Image)(resources.GetObject("cb_xticket4.Image")));
            this.cb_xticket4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket4.ImageAlign")));
            this.cb_xticket4.ImageIndex = ((int)(resources.GetObject("cb_xticket4.ImageIndex")));
            this.cb_xticket4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cb_xticket4.ImeMode")));
            this.cb_xticket4.Location = ((System.Drawing.Point)(resources.GetObject("cb_xticket4.Location")));
            this.cb_xticket4.Name = "cb_xticket4";
            this.cb_xticket4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cb_xticket4.RightToLeft")));
            this.cb_xticket4.Size = ((System.Drawing.Size)(resources.GetObject("cb_xticket4.Size")));
            this.cb_xticket4.TabIndex = ((int)(resources.GetObject("cb_xticket4.TabIndex")));
            this.cb_xticket4.TabStop = true;
            this.cb_xticket4.Text = resources.GetString("cb_xticket4.Text");
            this.cb_xticket4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket4.TextAlign")));
            this.toolTip1.SetToolTip(this.cb_xticket4, resources.GetString("cb_xticket4.ToolTip"));
            this.cb_xticket4.Visible = ((bool)(resources.GetObject("cb_xticket4.Visible")));
            // 
            // cb_xticket3
            // 
            this.cb_xticket3.AccessibleDescription = resources.GetString("cb_xticket3.AccessibleDescription");
            this.cb_xticket3.AccessibleName = resources.GetString("cb_xticket3.AccessibleName");
            this.cb_xticket3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cb_xticket3.Anchor")));
            this.cb_xticket3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cb_xticket3.Appearance")));
            this.cb_xticket3.BackColor = System.Drawing.SystemColors.Control;
            this.cb_xticket3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_xticket3.BackgroundImage")));
            this.cb_xticket3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket3.CheckAlign")));
            this.cb_xticket3.Cursor = System.Windows.Forms.Cursors.Default;
            this.cb_xticket3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cb_xticket3.Dock")));
            this.cb_xticket3.Enabled = ((bool)(resources.GetObject("cb_xticket3.Enabled")));
            this.cb_xticket3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cb_xticket3.FlatStyle")));
            this.cb_xticket3.Font = ((System.Drawing.Font)(resources.GetObject("cb_xticket3.Font")));
            this.cb_xticket3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_xticket3.Image = ((System.Drawing.Image)(resources.GetObject("cb_xticket3.Image")));
            this.cb_xticket3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket3.ImageAlign")));
            this.cb_xticket3.ImageIndex = ((int)(resources.GetObject("cb_xticket3.ImageIndex")));
            this.cb_xticket3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cb_xticket3.ImeMode")));
            this.cb_xticket3.Location = ((System.Drawing.Point)(resources.GetObject("cb_xticket3.Location")));
            this.cb_xticket3.Name = "cb_xticket3";
            this.cb_xticket3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cb_xticket3.RightToLeft")));
            this.cb_xticket3.Size = ((System.Drawing.Size)(resources.GetObject("cb_xticket3.Size")));
            this.cb_xticket3.TabIndex = ((int)(resources.GetObject("cb_xticket3.TabIndex")));
            this.cb_xticket3.TabStop = true;
            this.cb_xticket3.Text = resources.GetString("cb_xticket3.Text");
            this.cb_xticket3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket3.TextAlign")));
            this.toolTip1.SetToolTip(this.cb_xticket3, resources.GetString("cb_xticket3.ToolTip"));
            this.cb_xticket3.Visible = ((bool)(resources.GetObject("cb_xticket3.Visible")));
            // 
            // cb_xticket2
            // 
            this.cb_xticket2.AccessibleDescription = resources.GetString("cb_xticket2.AccessibleDescription");
            this.cb_xticket2.AccessibleName = resources.GetString("cb_xticket2.AccessibleName");
            this.cb_xticket2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cb_xticket2.Anchor")));
            this.cb_xticket2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cb_xticket2.Appearance")));
            this.cb_xticket2.BackColor = System.Drawing.SystemColors.Control;
            this.cb_xticket2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_xticket2.BackgroundImage")));
            this.cb_xticket2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket2.CheckAlign")));
            this.cb_xticket2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cb_xticket2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cb_xticket2.Dock")));
            this.cb_xticket2.Enabled = ((bool)(resources.GetObject("cb_xticket2.Enabled")));
            this.cb_xticket2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cb_xticket2.FlatStyle")));
            this.cb_xticket2.Font = ((System.Drawing.Font)(resources.GetObject("cb_xticket2.Font")));
            this.cb_xticket2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_xticket2.Image = ((System.Drawing.Image)(resources.GetObject("cb_xticket2.Image")));
            this.cb_xticket2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket2.ImageAlign")));
            this.cb_xticket2.ImageIndex = ((int)(resources.GetObject("cb_xticket2.ImageIndex")));
            this.cb_xticket2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cb_xticket2.ImeMode")));
            this.cb_xticket2.Location = ((System.Drawing.Point)(resources.GetObject("cb_xticket2.Location")));
            this.cb_xticket2.Name = "cb_xticket2";
            this.cb_xticket2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cb_xticket2.RightToLeft")));
            this.cb_xticket2.Size = ((System.Drawing.Size)(resources.GetObject("cb_xticket2.Size")));
            this.cb_xticket2.TabIndex = ((int)(resources.GetObject("cb_xticket2.TabIndex")));
            this.cb_xticket2.TabStop = true;
            this.cb_xticket2.Text = resources.GetString("cb_xticket2.Text");
            this.cb_xticket2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket2.TextAlign")));
            this.toolTip1.SetToolTip(this.cb_xticket2, resources.GetString("cb_xticket2.ToolTip"));
            this.cb_xticket2.Visible = ((bool)(resources.GetObject("cb_xticket2.Visible")));
            // 
            // cb_xticket1
            // 
            this.cb_xticket1.AccessibleDescription = resources.GetString("cb_xticket1.AccessibleDescription");
            this.cb_xticket1.AccessibleName = resources.GetString("cb_xticket1.AccessibleName");
            this.cb_xticket1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cb_xticket1.Anchor")));
            this.cb_xticket1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cb_xticket1.Appearance")));
            this.cb_xticket1.BackColor = System.Drawing.SystemColors.Control;
            this.cb_xticket1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_xticket1.BackgroundImage")));
            this.cb_xticket1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket1.CheckAlign")));
            this.cb_xticket1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cb_xticket1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cb_xticket1.Dock")));
            this.cb_xticket1.Enabled = ((bool)(resources.GetObject("cb_xticket1.Enabled")));
            this.cb_xticket1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cb_xticket1.FlatStyle")));
            this.cb_xticket1.Font = ((System.Drawing.Font)(resources.GetObject("cb_xticket1.Font")));
            this.cb_xticket1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_xticket1.Image = ((System.Drawing.Image)(resources.GetObject("cb_xticket1.Image")));
            this.cb_xticket1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket1.ImageAlign")));
            this.cb_xticket1.ImageIndex = ((int)(resources.GetObject("cb_xticket1.ImageIndex")));
            this.cb_xticket1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cb_xticket1.ImeMode")));
            this.cb_xticket1.Location = ((System.Drawing.Point)(resources.GetObject("cb_xticket1.Location")));
            this.cb_xticket1.Name = "cb_xticket1";
            this.cb_xticket1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cb_xticket1.RightToLeft")));
            this.cb_xticket1.Size = ((System.Drawing.Size)(resources.GetObject("cb_xticket1.Size")));
            this.cb_xticket1.TabIndex = ((int)(resources.GetObject("cb_xticket1.TabIndex")));
            this.cb_xticket1.TabStop = true;
            this.cb_xticket1.Text = resources.GetString("cb_xticket1.Text");
            this.cb_xticket1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket1.TextAlign")));
            this.toolTip1.SetToolTip(this.cb_xticket1, resources.GetString("cb_xticket1.ToolTip"));
            this.cb_xticket1.Visible = ((bool)(resources.GetObject("cb_xticket1.Visible")));
            // 
            // cb_xticket0
            // 
            this.cb_xticket0.AccessibleDescription = resources.GetString("cb_xticket0.AccessibleDescription");
            this.cb_xticket0.AccessibleName = resources.GetString("cb_xticket0.AccessibleName");
            this.cb_xticket0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cb_xticket0.Anchor")));
            this.cb_xticket0.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cb_xticket0.Appearance")));
            this.cb_xticket0.BackColor = System.Drawing.SystemColors.Control;
            this.cb_xticket0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_xticket0.BackgroundImage")));
            this.cb_xticket0.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket0.CheckAlign")));
            this.cb_xticket0.Cursor = System.Windows.Forms.Cursors.Default;
            this.cb_xticket0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cb_xticket0.Dock")));
            this.cb_xticket0.Enabled = ((bool)(resources.GetObject("cb_xticket0.Enabled")));
            this.cb_xticket0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cb_xticket0.FlatStyle")));
            this.cb_xticket0.Font = ((System.Drawing.Font)(resources.GetObject("cb_xticket0.Font")));
            this.cb_xticket0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_xticket0.Image = ((System.Drawing.Image)(resources.GetObject("cb_xticket0.Image")));
            this.cb_xticket0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket0.ImageAlign")));
            this.cb_xticket0.ImageIndex = ((int)(resources.GetObject("cb_xticket0.ImageIndex")));
            this.cb_xticket0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cb_xticket0.ImeMode")));
            this.cb_xticket0.Location = ((System.Drawing.Point)(resources.GetObject("cb_xticket0.Location")));
            this.cb_xticket0.Name = "cb_xticket0";
            this.cb_xticket0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cb_xticket0.RightToLeft")));
            this.cb_xticket0.Size = ((System.Drawing.Size)(resources.GetObject("cb_xticket0.Size")));
            this.cb_xticket0.TabIndex = ((int)(resources.GetObject("cb_xticket0.TabIndex")));
            this.cb_xticket0.TabStop = true;
            this.cb_xticket0.Text = resources.GetString("cb_xticket0.Text");
            this.cb_xticket0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cb_xticket0.TextAlign")));
            this.toolTip1.SetToolTip(this.cb_xticket0, resources.GetString("cb_xticket0.ToolTip"));
            this.cb_xticket0.Visible = ((bool)(resources.GetObject("cb_xticket0.Visible")));
            // 
            // Label4_1
            // 
            this.Label4_1.AccessibleDescription = resources.GetString("Label4_1.AccessibleDescription");
            this.Label4_1.AccessibleName = resources.GetString("Label4_1.AccessibleName");
            this.Label4_1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label4_1.Anchor")));
            this.Label4_1.AutoSize = ((bool)(resources.GetObject("Label4_1.AutoSize")));
            this.Label4_1.BackColor = System.Drawing.SystemColors.Control;
            this.Label4_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4_1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label4_1.Dock")));
            this.Label4_1.Enabled = ((bool)(resources.GetObject("Label4_1.Enabled")));
            this.Label4_1.Font = ((System.Drawing.Font)(resources.GetObject("Label4_1.Font")));
            this.Label4_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4_1.Image = ((System.Drawing.Image)(resources.GetObject("Label4_1.Image")));
            this.Label4_1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label4_1.ImageAlign")));
            this.Label4_1.ImageIndex = ((int)(resources.GetObject("Label4_1.ImageIndex")));
            this.Label4_1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label4_1.ImeMode")));
            this.Label4_1.Location = ((System.Drawing.Point)(resources.GetObject("Label4_1.Location")));
            this.Label4_1.Name = "Label4_1";
            this.Label4_1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label4_1.RightToLeft")));
            this.Label4_1.Size = ((System.Drawing.Size)(resources.GetObject("Label4_1.Size")));
            this.Label4_1.TabIndex = ((int)(resources.GetObject("Label4_1.TabIndex")));
            this.Label4_1.Text = resources.GetString("Label4_1.Text");
            this.Label4_1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label4_1.TextAlign")));
            this.toolTip1.SetToolTip(this.Label4_1, resources.GetString("Label4_1.ToolTip"));
            this.Label4_1.Visible = ((bool)(resources.GetObject("Label4_1.Visible")));
            // 
            // groupBox17
            // 
            this.groupBox17.AccessibleDescription = resources.GetString("groupBox17.AccessibleDescription");
            this.groupBox17.AccessibleName = resources.GetString("groupBox17.AccessibleName");
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox17.Anchor")));
            this.groupBox17.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox17.BackgroundImage")));
            this.groupBox17.Controls.Add(this.texto_codigoxprod);
            this.groupBox17.Controls.Add(this.cb_xprod4);
            this.groupBox17.Controls.Add(this.cb_xprod3);
            this.groupBox17.Controls.Add(this.cb_xprod2);
            this.groupBox17.Controls.Add(this.cb_xprod1);
            this.groupBox17.Controls.Add(this.cb_xprod0);
            this.groupBox17.Controls.Add(this.Label4_0);
            this.groupBox17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox17.Dock")));
            this.groupBox17.Enabled = ((bool)(resources.GetObject("groupBox17.Enabled")));
            this.groupBox17.Font = ((System.Drawing.Font)(resources.GetObject("groupBox17.Font")));
            this.groupBox17.ForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
