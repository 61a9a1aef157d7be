using System;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
	public partial class Preview : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sizes and flags come from resources; a missing value-type entry throws.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Preview));
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.for45 = new System.Windows.Forms.Label();
			this.for44 = new System.Windows.Forms.Label();
			this.for43 = new System.Windows.Forms.Label();
			this.for42 = new System.Windows.Forms.Label();
			this.for41 = new System.Windows.Forms.Label();
			this.for40 = new System.Windows.Forms.Label();
			this.for39 = new System.Windows.Forms.Label();
			this.for38 = new System.Windows.Forms.Label();
			this.for37 = new System.Windows.Forms.Label();
			this.for36 = new System.Windows.Forms.Label();
			this.for35 = new System.Windows.Forms.Label();
			this.for34 = new System.Windows.Forms.Label();
			this.for33 = new System.Windows.Forms.Label();
			this.for32 = new System.Windows.Forms.Label();
			this.for31 = new System.Windows.Forms.Label();
			this.for30 = new System.Windows.Forms.Label();
			this.for29 = new System.Windows.Forms.Label();
			this.for28 = new System.Windows.Forms.Label();
			this.for27 = new System.Windows.Forms.Label();
			this.for26 = new System.Windows.Forms.Label();
			this.for25 = new System.Windows.Forms.Label();
			this.for24 = new System.Windows.Forms.Label();
			this.for23 = new System.Windows.Forms.Label();
			this.for22 = new System.Windows.Forms.Label();
			this.for21 = new System.Windows.Forms.Label();
			this.for20 = new System.Windows.Forms.Label();
			this.for19 = new System.Windows.Forms.Label();
			this.for18 = new System.Windows.Forms.Label();
			this.for17 = new System.Windows.Forms.Label();
			this.for16 = new System.Windows.Forms.Label();
			this.for15 = new System.Windows.Forms.Label();
			this.for14 = new System.Windows.Forms.Label();
			this.for13 = new System.Windows.Forms.Label();
			this.for12 = new System.Windows.Forms.Label();
			this.for11 = new System.Windows.Forms.Label();
			this.for7 = new System.Windows.Forms.Label();
			this.for9 = new System.Windows.Forms.Label();
			this.for8 = new System.Windows.Forms.Label();
			this.for10 = new System.Windows.Forms.Label();
			this.for6 = new System.Windows.Forms.Label();
			this.for5 = new System.Windows.Forms.Label();
			this.for4 = new System.Windows.Forms.Label();
			this.for3 = new System.Windows.Forms.Label();
			this.for2 = new System.Windows.Forms.Label();
			this.for1 = new System.Windows.Forms.Label();
			this.for60 = new System.Windows.Forms.Label();
			this.for59 = new System.Windows.Forms.Label();
			this.for58 = new System.Windows.Forms.Label();
			this.for57 = new System.Windows.Forms.Label();
			this.for56 = new System.Windows.Forms.Label();
			this.for55 = new System.Windows.Forms.Label();
			this.for54 = new System.Windows.Forms.Label();
			this.for53 = new System.Windows.Forms.Label();
			this.for52 = new System.Windows.Forms.Label();
			this.for51 = new System.Windows.Forms.Label();
			this.for50 = new System.Windows.Forms.Label();
			this.for49 = new System.Windows.Forms.Label();
			this.for48 = new System.Windows.Forms.Label();
			this.for47 = new System.Windows.Forms.Label();
			this.for46 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.Text3 = new System.Windows.Forms.TextBox();
			this.Text2 = new System.Windows.Forms.TextBox();
			this.Text1 = new System.Windows.Forms.TextBox();
			this.Shape1 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.List3 = new System.Windows.Forms.ListBox();
			this.List2 = new System.Windows.Forms.ListBox();
			this.List1 = new System.Windows.Forms.ListBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.pasar = new System.Windows.Forms.Label();
			this.List4 = new System.Windows.Forms.ListBox();
			this.Frame1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Frame1
			// 
			this.Frame1.AccessibleDescription = ((string)(resources.GetObject("Frame1.AccessibleDescription")));
			this.Frame1.AccessibleName = ((string)(resources.GetObject("Frame1.AccessibleName")));
			this.Frame1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Frame1.Anchor")));
			this.Frame1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Frame1.BackgroundImage")));
			this.Frame1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.panel3,
																				 this.label22,
																				 this.label14,
																				 this.label13,
																				 this.label12,
																				 this.label11,
																				 this.Text3,
																				 this.Text2,
																				 this.Text1,
																				 this.Shape1,
																				 this.label15,
																				 this.label84,
																				 this.label83,
																				 this.label85,
																				 this.label82,
																				 this.label81,
																				 this.label80,
																				 this.label71,
																				 this.label70,
																				 this.label36,
																				 this.label63,
																				 this.label62,
																				 this.label61,
																				 this.label60,
																				 this.label41,
																				 this.label42,
																				 this.label43,
																				 this.label44,
																				 this.label45,
																				 this.label46,
																				 this.label47,
																				 this.label48});
			this.Frame1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Frame1.Dock")));
			this.Frame1.Enabled = ((bool)(resources.GetObject("Frame1.Enabled")));
			this.Frame1.Font = ((System.Drawing.Font)(resources.GetObject("Frame1.Font")));
			this.Frame1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Frame1.ImeMode")));
			this.Frame1.Location = ((System.Drawing.Point)(resources.GetObject("Frame1.Location")));
			this.Frame1.Name = "Frame1";
			this.Frame1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Frame1.RightToLeft")));
			this.Frame1.Size = ((System.Drawing.Size)(resources.GetObject("Frame1.Size")));
			this.Frame1.TabIndex = ((int)(resources.GetObject("Frame1.TabIndex")));
			this.Frame1.TabStop = false;
			this.Frame1.Text = resources.GetString("Frame1.Text");
			this.Frame1.Visible = ((bool)(resources.GetObject("Frame1.Visible")));
			// 
			// panel3
			// 
			this.panel3.AccessibleDescription = ((string)(resources.GetObject("panel3.AccessibleDescription")));
			this.panel3.AccessibleName = ((string)(resources.GetObject("panel3.AccessibleName")));
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
			this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
			this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
			this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.for45,
																				 this.for44,
																				 this.for43,
																				 this.for42,
																				 this.for41,
																				 this.for40,
																				 this.for39,
																				 this.for38,
																				 this.for37,
																				 this.for36,
																				 this.for35,
																				 this.for34,
																				 this.for33,
																				 this.for32,
																				 this.for31,
																				 this.for30,
																				 this.for29,
																				 this.for28,
																				 this.for27,
																				 this.for26,
																				 this.for25,
																				 this.for24,
																				 this.for23,
																				 this.for22,
																				 this.for21,
																				 this.for20,
																				 this.for19,
																				 this.for18,
																				 this.for17,
																				 this.for16,
																				 this.for15,
																				 this.for14,
																				 this.for13,
																				 this.for12,
																				 this.for11,
																				 this.for7,
																				 this.for9,
																				 this.for8,
																				 this.for10,
																				 this.for6,
																				 this.for5,
																				 this.for4,
																				 this.for3,
																				 this.for2,
																				 this.for1,
																				 this.for60,
																				 this.for59,
																				 this.for58,
																				 this.for57,
																				 this.for56,
																				 this.for55,
																				 this.for54,
																				 this.for53,
																				 this.for52,
																				 this.for51,
																				 this.for50,
																				 this.for49,
																				 this.for48,
																				 this.for47,
																				 this.for46});
			this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
			this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
			this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
			this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
			this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
			this.panel3.Name = "panel3";
			this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
			this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
			this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
			this.panel3.Text = resources.GetString("panel3.Text");
			this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
			// 
			// for45
			// 
			this.for45.AccessibleDescription = ((string)(resources.GetObject("for45.AccessibleDescription")));
			this.for45.AccessibleName = ((string)(resources.GetObject("for45.AccessibleName")));
			this.for45.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for45.Anchor")));
			this.for45.AutoSize = ((bool)(resources.GetObject("for45.AutoSize")));
			this.for45.BackColor = System.Drawing.Color.Transparent;
			this.for45.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for45.Dock")));
			this.for45.Enabled = ((bool)(resources.GetObject("for45.Enabled")));
			this.for45.Font = ((System.Drawing.Font)(resources.GetObject("for45.Font")));
			this.for45.Image = ((System.Drawing.Image)(resources.GetObject("for45.Image")));
			this.for45.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for45.ImageAlign")));
			this.for45.ImageIndex = ((int)(resources.GetObject("for45.ImageIndex")));
			this.for45.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for45.ImeMode")));
			this.for45.Location = ((System.Drawing.Point)(resources.GetObject("for45.Location")));
			this.for45.Name = "for45";
			this.for45.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for45.RightToLeft")));
			this.for45.Size = ((System.Drawing.Size)(resources.GetObject("for45.Size")));
			this.for45.TabIndex = ((int)(resources.GetObject("for45.TabIndex")));
			this.for45.Text = resources.GetString("for45.Text");
			this.for45.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for45.TextAlign")));
			this.for45.Visible = ((bool)(resources.GetObject("for45.Visible")));
			// 
			// for44
			// 
			this.for44.AccessibleDescription = ((string)(resources.GetObject("for44.AccessibleDescription")));
			this.for44.AccessibleName = ((string)(resources.GetObject("for44.AccessibleName")));
			this.for44.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for44.Anchor")));
			this.for44.AutoSize = ((bool)(resources.GetObject("for44.AutoSize")));
			this.for44.BackColor = System.Drawing.Color.Transparent;
			this.for44.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for44.Dock")));
			this.for44.Enabled = ((bool)(resources.GetObject("for44.Enabled")));
			this.for44.Font = ((System.Drawing.Font)(resources.GetObject("for44.Font")));
			this.for44.Image = ((System.Drawing.Image)(resources.GetObject("for44.Image")));
			this.for44.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for44.ImageAlign")));
			this.for44.ImageIndex = ((int)(resources.GetObject("for44.ImageIndex")));
			this.for44.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for44.ImeMode")));
			this.for44.Location = ((System.Drawing.Point)(resources.GetObject("for44.Location")));
			this.for44.Name = "for44";
			this.for44.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for44.RightToLeft")));
			this.for44.Size = ((System.Drawing.Size)(resources.GetObject("for44.Size")));
			this.for44.TabIndex = ((int)(resources.GetObject("for44.TabIndex")));
			this.for44.Text = resources.GetString("for44.Text");
			this.for44.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for44.TextAlign")));
			this.for44.Visible = ((bool)(resources.GetObject("for44.Visible")));
			// 
			// for43
			// 
			this.for43.AccessibleDescription = ((string)(resources.GetObject("for43.AccessibleDescription")));
			this.for43.AccessibleName = ((string)(resources.GetObject("for43.AccessibleName")));
			this.for43.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for43.Anchor")));
			this.for43.AutoSize = ((bool)(resources.GetObject("for43.AutoSize")));
			this.for43.BackColor = System.Drawing.Color.Transparent;
			this.for43.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for43.Dock")));
			this.for43.Enabled = ((bool)(resources.GetObject("for43.Enabled")));
			this.for43.Font = ((System.Drawing.Font)(resources.GetObject("for43.Font")));
			this.for43.Image = ((System.Drawing.Image)(resources.GetObject("for43.Image")));
			this.for43.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for43.ImageAlign")));
			this.for43.ImageIndex = ((int)(resources.GetObject("for43.ImageIndex")));
			this.for43.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for43.ImeMode")));
			this.for43.Location = ((System.Drawing.Point)(resources.GetObject("for43.Location")));
			this.for43.Name = "for43";
			this.for43.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for43.RightToLeft")));
			this.for43.Size = ((System.Drawing.Size)(resources.GetObject("for43.Size")));
			this.for43.TabIndex = ((int)(resources.GetObject("for43.TabIndex")));
			this.for43.Text = resources.GetString("for43.Text");
			this.for43.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for43.TextAlign")));
			this.for43.Visible = ((bool)(resources.GetObject("for43.Visible")));
			// 
			// for42
			// 
			this.for42.AccessibleDescription = ((string)(resources.GetObject("for42.AccessibleDescription")));
			this.for42.AccessibleName = ((string)(resources.GetObject("for42.AccessibleName")));
			this.for42.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for42.Anchor")));
			this.for42.AutoSize = ((bool)(resources.GetObject("for42.AutoSize")));
			this.for42.BackColor = System.Drawing.Color.Transparent;
			this.for42.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for42.Dock")));
			this.for42.Enabled = ((bool)(resources.GetObject("for42.Enabled")));
			this.for42.Font = ((System.Drawing.Font)(resources.GetObject("for42.Font")));
			this.for42.Image = ((System.Drawing.Image)(resources.GetObject("for42.Image")));
			this.for42.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for42.ImageAlign")));
			this.for42.ImageIndex = ((int)(resources.GetObject("for42.ImageIndex")));
			this.for42.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for42.ImeMode")));
			this.for42.Location = ((System.Drawing.Point)(resources.GetObject("for42.Location")));
			this.for42.Name = "for42";
			this.for42.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for42.RightToLeft")));
			this.for42.Size = ((System.Drawing.Size)(resources.GetObject("for42.Size")));
			this.for42.TabIndex = ((int)(resources.GetObject("for42.TabIndex")));
			this.for42.Text = resources.GetString("for42.Text");
			this.for42.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for42.TextAlign")));
			this.for42.Visible = ((bool)(resources.GetObject("for42.Visible")));
			// 
			// for41
			// 
			this.for41.AccessibleDescription = ((string)(resources.GetObject("for41.AccessibleDescription")));
			this.for41.AccessibleName = ((string)(resources.GetObject("for41.AccessibleName")));
			this.for41.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for41.Anchor")));
			this.for41.AutoSize = ((bool)(resources.GetObject("for41.AutoSize")));
			this.for41.BackColor = System.Drawing.Color.Transparent;
			this.for41.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for41.Dock")));
			this.for41.Enabled = ((bool)(resources.GetObject("for41.Enabled")));
			this.for41.Font = ((System.Drawing.Font)(resources.GetObject("for41.Font")));
			this.for41.Image = ((System.Drawing.Image)(resources.GetObject("for41.Image")));
			this.for41.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for41.ImageAlign")));
			this.for41.ImageIndex = ((int)(resources.GetObject("for41.ImageIndex")));
			this.for41.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for41.ImeMode")));
			this.for41.Location = ((System.Drawing.Point)(resources.GetObject("for41.Location")));
			this.for41.Name = "for41";
			this.for41.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for41.RightToLeft")));
			this.for41.Size = ((System.Drawing.Size)(resources.GetObject("for41.Size")));
			this.for41.TabIndex = ((int)(resources.GetObject("for41.TabIndex")));
			this.for41.Text = resources.GetString("for41.Text");
			this.for41.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for41.TextAlign")));
			this.for41.Visible = ((bool)(resources.GetObject("for41.Visible")));
			// 
			// for40
			// 
			this.for40.AccessibleDescription = ((string)(resources.GetObject("for40.AccessibleDescription")));
			this.for40.AccessibleName = ((string)(resources.GetObject("for40.AccessibleName")));
			this.for40.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for40.Anchor")));
			this.for40.AutoSize = ((bool)(resources.GetObject("for40.AutoSize")));
			this.for40.BackColor = System.Drawing.Color.Transparent;
			this.for40.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for40.Dock")));
			this.for40.Enabled = ((bool)(resources.GetObject("for40.Enabled")));
			this.for40.Font = ((System.Drawing.Font)(resources.GetObject("for40.Font")));
			this.for40.Image = ((System.Drawing.Image)(resources.GetObject("for40.Image")));
			this.for40.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for40.ImageAlign")));
			this.for40.ImageIndex = ((int)(resources.GetObject("for40.ImageIndex")));
			this.for40.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for40.ImeMode")));
			this.for40.Location = ((System.Drawing.Point)(resources.GetObject("for40.Location")));
			this.for40.Name = "for40";
			this.for40.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for40.RightToLeft")));
			this.for40.Size = ((System.Drawing.Size)(resources.GetObject("for40.Size")));
			this.for40.TabIndex = ((int)(resources.GetObject("for40.TabIndex")));
			this.for40.Text = resources.GetString("for40.Text");
			this.for40.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for40.TextAlign")));
			this.for40.Visible = ((bool)(resources.GetObject("for40.Visible")));
			// 
			// for39
			// 
			this.for39.AccessibleDescription = ((string)(resources.GetObject("for39.AccessibleDescription")));
			this.for39.AccessibleName = ((string)(resources.GetObject("for39.AccessibleName")));
			this.for39.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for39.Anchor")));
			this.for39.AutoSize = ((bool)(resources.GetObject("for39.AutoSize")));
			this.for39.BackColor = System.Drawing.Color.Transparent;
			this.for39.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for39.Dock")));
			this.for39.Enabled = ((bool)(resources.GetObject("for39.Enabled")));
			this.for39.Font = ((System.Drawing.Font)(resources.GetObject("for39.Font")));
			this.for39.Image = ((System.Drawing.Image)(resources.GetObject("for39.Image")));
			this.for39.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for39.ImageAlign")));
			this.for39.ImageIndex = ((int)(resources.GetObject("for39.ImageIndex")));
			this.for39.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for39.ImeMode")));
			this.for39.Location = ((System.Drawing.Point)(resources.GetObject("for39.Location")));
			this.for39.Name = "for39";
			this.for39.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for39.RightToLeft")));
			this.for39.Size = ((System.Drawing.Size)(resources.GetObject("for39.Size")));
			this.for39.TabIndex = ((int)(resources.GetObject("for39.TabIndex")));
			this.for39.Text = resources.GetString("for39.Text");
			this.for39.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for39.TextAlign")));
			this.for39.Visible = ((bool)(resources.GetObject("for39.Visible")));
			// 
			// for38
			// 
			this.for38.AccessibleDescription = ((string)(resources.GetObject("for38.AccessibleDescription")));
			this.for38.AccessibleName = ((string)(resources.GetObject("for38.AccessibleName")));
			this.for38.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for38.Anchor")));
			this.for38.AutoSize = ((bool)(resources.GetObject("for38.AutoSize")));
			this.for38.BackColor = System.Drawing.Color.Transparent;
			this.for38.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for38.Dock")));
			this.for38.Enabled = ((bool)(resources.GetObject("for38.Enabled")));
			this.for38.Font = ((System.Drawing.Font)(resources.GetObject("for38.Font")));
			this.for38.Image = ((System.Drawing.Image)(resources.GetObject("for38.Image")));
			this.for38.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for38.ImageAlign")));
			this.for38.ImageIndex = ((int)(resources.GetObject("for38.ImageIndex")));
			this.for38.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for38.ImeMode")));
			this.for38.Location = ((System.Drawing.Point)(resources.GetObject("for38.Location")));
			this.for38.Name = "for38";
			this.for38.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for38.RightToLeft")));
			this.for38.Size = ((System.Drawing.Size)(resources.GetObject("for38.Size")));
			this.for38.TabIndex = ((int)(resources.GetObject("for38.TabIndex")));
			this.for38.Text = resources.GetString("for38.Text");
			this.for38.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for38.TextAlign")));
			this.for38.Visible = ((bool)(resources.GetObject("for38.Visible")));
			// 
			// for37
			// 
			this.for37.AccessibleDescription = ((string)(resources.GetObject("for37.AccessibleDescription")));
			this.for37.AccessibleName = ((string)(resources.GetObject("for37.AccessibleName")));
			this.for37.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for37.Anchor")));
			this.for37.AutoSize = ((bool)(resources.GetObject("for37.AutoSize")));
			this.for37.BackColor = System.Drawing.Color.Transparent;
			this.for37.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for37.Dock")));
			this.for37.Enabled = ((bool)(resources.GetObject("for37.Enabled")));
			this.for37.Font = ((System.Drawing.Font)(resources.GetObject("for37.Font")));
			this.for37.Image = ((System.Drawing.Image)(resources.GetObject("for37.Image")));
			this.for37.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for37.ImageAlign")));
			this.for37.ImageIndex = ((int)(resources.GetObject("for37.ImageIndex")));
			this.for37.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for37.ImeMode")));
			this.for37.Location = ((System.Drawing.Point)(resources.GetObject("for37.Location")));
			this.for37.Name = "for37";
			this.for37.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for37.RightToLeft")));
			this.for37.Size = ((System.Drawing.Size)(resources.GetObject("for37.Size")));
			this.for37.TabIndex = ((int)(resources.GetObject("for37.TabIndex")));
			this.for37.Text = resources.GetString("for37.Text");
			this.for37.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for37.TextAlign")));
			this.for37.Visible = ((bool)(resources.GetObject("for37.Visible")));
			// 
			// for36
			// 
			this.for36.AccessibleDescription = ((string)(resources.GetObject("for36.AccessibleDescription")));
			this.for36.AccessibleName = ((string)(resources.GetObject("for36.AccessibleName")));
			this.for36.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for36.Anchor")));
			this.for36.AutoSize = ((bool)(resources.GetObject("for36.AutoSize")));
			this.for36.BackColor = System.Drawing.Color.Transparent;
			this.for36.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for36.Dock")));
			this.for36.Enabled = ((bool)(resources.GetObject("for36.Enabled")));
			this.for36.Font = ((System.Drawing.Font)(resources.GetObject("for36.Font")));
			this.for36.Image = ((System.Drawing.Image)(resources.GetObject("for36.Image")));
			this.for36.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for36.ImageAlign")));
			this.for36.ImageIndex = ((int)(resources.GetObject("for36.ImageIndex")));
			this.for36.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for36.ImeMode")));
			this.for36.Location = ((System.Drawing.Point)(resources.GetObject("for36.Location")));
			this.for36.Name = "for36";
			this.for36.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for36.RightToLeft")));
			this.for36.Size = ((System.Drawing.Size)(resources.GetObject("for36.Size")));
			this.for36.TabIndex = ((int)(resources.GetObject("for36.TabIndex")));
			this.for36.Text = resources.GetString("for36.Text");
			this.for36.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for36.TextAlign")));
			this.for36.Visible = ((bool)(resources.GetObject("for36.Visible")));
			// 
			// for35
			// 
			this.for35.AccessibleDescription = ((string)(resources.GetObject("for35.AccessibleDescription")));
			this.for35.AccessibleName = ((string)(resources.GetObject("for35.AccessibleName")));
			this.for35.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for35.Anchor")));
			this.for35.AutoSize = ((bool)(resources.GetObject("for35.AutoSize")));
			this.for35.BackColor = System.Drawing.Color.Transparent;
			this.for35.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for35.Dock")));
			this.for35.Enabled = ((bool)(resources.GetObject("for35.Enabled")));
			this.for35.Font = ((System.Drawing.Font)(resources.GetObject("for35.Font")));
			this.for35.Image = ((System.Drawing.Image)(resources.GetObject("for35.Image")));
			this.for35.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for35.ImageAlign")));
			this.for35.ImageIndex = ((int)(resources.GetObject("for35.ImageIndex")));
			this.for35.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for35.ImeMode")));
			this.for35.Location = ((System.Drawing.Point)(resources.GetObject("for35.Location")));
			this.for35.Name = "for35";
			this.for35.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for35.RightToLeft")));
			this.for35.Size = ((System.Drawing.Size)(resources.GetObject("for35.Size")));
			this.for35.TabIndex = ((int)(resources.GetObject("for35.TabIndex")));
			this.for35.Text = resources.GetString("for35.Text");
			this.for35.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for35.TextAlign")));
			this.for35.Visible = ((bool)(resources.GetObject("for35.Visible")));
			// 
			// for34
			// 
			this.for34.AccessibleDescription = ((string)(resources.GetObject("for34.AccessibleDescription")));
			this.for34.AccessibleName = ((string)(resources.GetObject("for34.AccessibleName")));
			this.for34.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for34.Anchor")));
			this.for34.AutoSize = ((bool)(resources.GetObject("for34.AutoSize")));
			this.for34.BackColor = System.Drawing.Color.Transparent;
			this.for34.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for34.Dock")));
			this.for34.Enabled = ((bool)(resources.GetObject("for34.Enabled")));
			this.for34.Font = ((System.Drawing.Font)(resources.GetObject("for34.Font")));
			this.for34.Image = ((System.Drawing.Image)(resources.GetObject("for34.Image")));
			this.for34.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for34.ImageAlign")));
			this.for34.ImageIndex = ((int)(resources.GetObject("for34.ImageIndex")));
			this.for34.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for34.ImeMode")));
			this.for34.Location = ((System.Drawing.Point)(resources.GetObject("for34.Location")));
			this.for34.Name = "for34";
			this.for34.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for34.RightToLeft")));
			this.for34.Size = ((System.Drawing.Size)(resources.GetObject("for34.Size")));
			this.for34.TabIndex = ((int)(resources.GetObject("for34.TabIndex")));
			this.for34.Text = resources.GetString("for34.Text");
			this.for34.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for34.TextAlign")));
			this.for34.Visible = ((bool)(resources.GetObject("for34.Visible")));
			// 
			// for33
			// 
			this.for33.AccessibleDescription = ((string)(resources.GetObject("for33.AccessibleDescription")));
			this.for33.AccessibleName = ((string)(resources.GetObject("for33.AccessibleName")));
			this.for33.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for33.Anchor")));
			this.for33.AutoSize = ((bool)(resources.GetObject("for33.AutoSize")));
			this.for33.BackColor = System.Drawing.Color.Transparent;
			this.for33.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for33.Dock")));
			this.for33.Enabled = ((bool)(resources.GetObject("for33.Enabled")));
			this.for33.Font = ((System.Drawing.Font)(resources.GetObject("for33.Font")));
			this.for33.Image = ((System.Drawing.Image)(resources.GetObject("for33.Image")));
			this.for33.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for33.ImageAlign")));
			this.for33.ImageIndex = ((int)(resources.GetObject("for33.ImageIndex")));
			this.for33.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for33.ImeMode")));
			this.for33.Location = ((System.Drawing.Point)(resources.GetObject("for33.Location")));
			this.for33.Name = "for33";
			this.for33.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for33.RightToLeft")));
			this.for33.Size = ((System.Drawing.Size)(resources.GetObject("for33.Size")));
			this.for33.TabIndex = ((int)(resources.GetObject("for33.TabIndex")));
			this.for33.Text = resources.GetString("for33.Text");
			this.for33.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for33.TextAlign")));
			this.for33.Visible = ((bool)(resources.GetObject("for33.Visible")));
			// 
			// for32
			// 
			this.for32.AccessibleDescription = ((string)(resources.GetObject("for32.AccessibleDescription")));
			this.for32.AccessibleName = ((string)(resources.GetObject("for32.AccessibleName")));
			this.for32.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for32.Anchor")));
			this.for32.AutoSize = ((bool)(resources.GetObject("for32.AutoSize")));
			this.for32.BackColor = System.Drawing.Color.Transparent;
			this.for32.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for32.Dock")));
			this.for32.Enabled = ((bool)(resources.GetObject("for32.Enabled")));
			this.for32.Font = ((System.Drawing.Font)(resources.GetObject("for32.Font")));
			this.for32.Image = ((System.Drawing.Image)(resources.GetObject("for32.Image")));
			this.for32.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for32.ImageAlign")));
			this.for32.ImageIndex = ((int)(resources.GetObject("for32.ImageIndex")));
			this.for32.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for32.ImeMode")));
			this.for32.Location = ((System.Drawing.Point)(resources.GetObject("for32.Location")));
			this.for32.Name = "for32";
			this.for32.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for32.RightToLeft")));
			this.for32.Size = ((System.Drawing.Size)(resources.GetObject("for32.Size")));
			this.for32.TabIndex = ((int)(resources.GetObject("for32.TabIndex")));
			this.for32.Text = resources.GetString("for32.Text");
			this.for32.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for32.TextAlign")));
			this.for32.Visible = ((bool)(resources.GetObject("for32.Visible")));
			// 
			// for31
			// 
			this.for31.AccessibleDescription = ((string)(resources.GetObject("for31.AccessibleDescription")));
			this.for31.AccessibleName = ((string)(resources.GetObject("for31.AccessibleName")));
			this.for31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for31.Anchor")));
			this.for31.AutoSize = ((bool)(resources.GetObject("for31.AutoSize")));
			this.for31.BackColor = System.Drawing.Color.Transparent;
			this.for31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for31.Dock")));
			this.for31.Enabled = ((bool)(resources.GetObject("for31.Enabled")));
			this.for31.Font = ((System.Drawing.Font)(resources.GetObject("for31.Font")));
			this.for31.Image = ((System.Drawing.Image)(resources.GetObject("for31.Image")));
			this.for31.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for31.ImageAlign")));
			this.for31.ImageIndex = ((int)(resources.GetObject("for31.ImageIndex")));
			this.for31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for31.ImeMode")));
			this.for31.Location = ((System.Drawing.Point)(resources.GetObject("for31.Location")));
			this.for31.Name = "for31";
			this.for31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for31.RightToLeft")));
			this.for31.Size = ((System.Drawing.Size)(resources.GetObject("for31.Size")));
			this.for31.TabIndex = ((int)(resources.GetObject("for31.TabIndex")));
			this.for31.Text = resources.GetString("for31.Text");
			this.for31.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for31.TextAlign")));
			this.for31.Visible = ((bool)(resources.GetObject("for31.Visible")));
			// 
			// for30
			// 
			this.for30.AccessibleDescription = ((string)(resources.GetObject("for30.AccessibleDescription")));
			this.for30.AccessibleName = ((string)(resources.GetObject("for30.AccessibleName")));
			this.for30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for30.Anchor")));
			this.for30.AutoSize = ((bool)(resources.GetObject("for30.AutoSize")));
			this.for30.BackColor = System.Drawing.Color.Transparent;
			this.for30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for30.Dock")));
			this.for30.Enabled = ((bool)(resources.GetObject("for30.Enabled")));
			this.for30.Font = ((System.Drawing.Font)(resources.GetObject("for30.Font")));
			this.for30.Image = ((System.Drawing.Image)(resources.GetObject("for30.Image")));
			this.for30.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for30.ImageAlign")));
			this.for30.ImageIndex = ((int)(resources.GetObject("for30.ImageIndex")));
			this.for30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for30.ImeMode")));
			this.for30.Location = ((System.Drawing.Point)(resources.GetObject("for30.Location")));
			this.for30.Name = "for30";
			this.for30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for30.RightToLeft")));
			this.for30.Size = ((System.Drawing.Size)(resources.GetObject("for30.Size")));
			this.for30.TabIndex = ((int)(resources.GetObject("for30.TabIndex")));
			this.for30.Text = resources.GetString("for30.Text");
			this.for30.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for30.TextAlign")));
			this.for30.Visible = ((bool)(resources.GetObject("for30.Visible")));
			// 
			// for29
			// 
			this.for29.AccessibleDescription = ((string)(resources.GetObject("for29.AccessibleDescription")));
			this.for29.AccessibleName = ((string)(resources.GetObject("for29.AccessibleName")));
			this.for29.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for29.Anchor")));
			this.for29.AutoSize = ((bool)(resources.GetObject("for29.AutoSize")));
			this.for29.BackColor = System.Drawing.Color.Transparent;
			this.for29.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for29.Dock")));
			this.for29.Enabled = ((bool)(resources.GetObject("for29.Enabled")));
			this.for29.Font = ((System.Drawing.Font)(resources.GetObject("for29.Font")));
			this.for29.Image = ((System.Drawing.Image)(resources.GetObject("for29.Image")));
			this.for29.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for29.ImageAlign")));
			this.for29.ImageIndex = ((int)(resources.GetObject("for29.ImageIndex")));
			this.for29.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for29.ImeMode")));
			this.for29.Location = ((System.Drawing.Point)(resources.GetObject("for29.Location")));
			this.for29.Name = "for29";
			this.for29.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for29.RightToLeft")));
			this.for29.Size = ((System.Drawing.Size)(resources.GetObject("for29.Size")));
			this.for29.TabIndex = ((int)(resources.GetObject("for29.TabIndex")));
			this.for29.Text = resources.GetString("for29.Text");
			this.for29.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for29.TextAlign")));
			this.for29.Visible = ((bool)(resources.GetObject("for29.Visible")));
			// 
			// for28
			// 
			this.for28.AccessibleDescription = ((string)(resources.GetObject("for28.AccessibleDescription")));
			this.for28.AccessibleName = ((string)(resources.GetObject("for28.AccessibleName")));
			this.for28.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for28.Anchor")));
			this.for28.AutoSize = ((bool)(resources.GetObject("for28.AutoSize")));
			this.for28.BackColor = System.Drawing.Color.Transparent;
			this.for28.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for28.Dock")));
			this.for28.Enabled = ((bool)(resources.GetObject("for28.Enabled")));
			this.for28.Font = ((System.Drawing.Font)(resources.GetObject("for28.Font")));
			this.for28.Image = ((System.Drawing.Image)(resources.GetObject("for28.Image")));
			this.for28.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for28.ImageAlign")));
			this.for28.ImageIndex = ((int)(resources.GetObject("for28.ImageIndex")));
			this.for28.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for28.ImeMode")));
			this.for28.Location = ((System.Drawing.Point)(resources.GetObject("for28.Location")));
			this.for28.Name = "for28";
			this.for28.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for28.RightToLeft")));
			this.for28.Size = ((System.Drawing.Size)(resources.GetObject("for28.Size")));
			this.for28.TabIndex = ((int)(resources.GetObject("for28.TabIndex")));
			this.for28.Text = resources.GetString("for28.Text");
			this.for28.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for28.TextAlign")));
			this.for28.Visible = ((bool)(resources.GetObject("for28.Visible")));
			// 
			// for27
			// 
			this.for27.AccessibleDescription = ((string)(resources.GetObject("for27.AccessibleDescription")));
			this.for27.AccessibleName = ((string)(resources.GetObject("for27.AccessibleName")));
			this.for27.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for27.Anchor")));
			this.for27.AutoSize = ((bool)(resources.GetObject("for27.AutoSize")));
			this.for27.BackColor = System.Drawing.Color.Transparent;
			this.for27.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for27.Dock")));
			this.for27.Enabled = ((bool)(resources.GetObject("for27.Enabled")));
			this.for27.Font = ((System.Drawing.Font)(resources.GetObject("for27.Font")));
			this.for27.Image = ((System.Drawing.Image)(resources.GetObject("for27.Image")));
			this.for27.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for27.ImageAlign")));
			this.for27.ImageIndex = ((int)(resources.GetObject("for27.ImageIndex")));
			this.for27.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for27.ImeMode")));
			this.for27.Location = ((System.Drawing.Point)(resources.GetObject("for27.Location")));
			this.for27.Name = "for27";
			this.for27.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for27.RightToLeft")));
			this.for27.Size = ((System.Drawing.Size)(resources.GetObject("for27.Size")));
			this.for27.TabIndex = ((int)(resources.GetObject("for27.TabIndex")));
			this.for27.Text = resources.GetString("for27.Text");
			this.for27.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for27.TextAlign")));
			this.for27.Visible = ((bool)(resources.GetObject("for27.Visible")));
			// 
			// for26
			// 
			this.for26.AccessibleDescription = ((string)(resources.GetObject("for26.AccessibleDescription")));
			this.for26.AccessibleName = ((string)(resources.GetObject("for26.AccessibleName")));
			this.for26.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for26.Anchor")));
			this.for26.AutoSize = ((bool)(resources.GetObject("for26.AutoSize")));
			this.for26.BackColor = System.Drawing.Color.Transparent;
			this.for26.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for26.Dock")));
			this.for26.Enabled = ((bool)(resources.GetObject("for26.Enabled")));
			this.for26.Font = ((System.Drawing.Font)(resources.GetObject("for26.Font")));
			this.for26.Image = ((System.Drawing.Image)(resources.GetObject("for26.Image")));
			this.for26.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for26.ImageAlign")));
			this.for26.ImageIndex = ((int)(resources.GetObject("for26.ImageIndex")));
			this.for26.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for26.ImeMode")));
			this.for26.Location = ((System.Drawing.Point)(resources.GetObject("for26.Location")));
			this.for26.Name = "for26";
			this.for26.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for26.RightToLeft")));
			this.for26.Size = ((System.Drawing.Size)(resources.GetObject("for26.Size")));
			this.for26.TabIndex = ((int)(resources.GetObject("for26.TabIndex")));
			this.for26.Text = resources.GetString("for26.Text");
			this.for26.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for26.TextAlign")));
			this.for26.Visible = ((bool)(resources.GetObject("for26.Visible")));
			// 
			// for25
			// 
			this.for25.AccessibleDescription = ((string)(resources.GetObject("for25.AccessibleDescription")));
			this.for25.AccessibleName = ((string)(resources.GetObject("for25.AccessibleName")));
			this.for25.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for25.Anchor")));
			this.for25.AutoSize = ((bool)(resources.GetObject("for25.AutoSize")));
			this.for25.BackColor = System.Drawing.Color.Transparent;
			this.for25.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for25.Dock")));
			this.for25.Enabled = ((bool)(resources.GetObject("for25.Enabled")));
			this.for25.Font = ((System.Drawing.Font)(resources.GetObject("for25.Font")));
			this.for25.Image = ((System.Drawing.Image)(resources.GetObject("for25.Image")));
			this.for25.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for25.ImageAlign")));
			this.for25.ImageIndex = ((int)(resources.GetObject("for25.ImageIndex")));
			this.for25.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for25.ImeMode")));
			this.for25.Location = ((System.Drawing.Point)(resources.GetObject("for25.Location")));
			this.for25.Name = "for25";
			this.for25.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for25.RightToLeft")));
			this.for25.Size = ((System.Drawing.Size)(resources.GetObject("for25.Size")));
			this.for25.TabIndex = ((int)(resources.GetObject("for25.TabIndex")));
			this.for25.Text = resources.GetString("for25.Text");
			this.for25.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for25.TextAlign")));
			this.for25.Visible = ((bool)(resources.GetObject("for25.Visible")));
			// 
			// for24
			// 
			this.for24.AccessibleDescription = ((string)(resources.GetObject("for24.AccessibleDescription")));
			this.for24.AccessibleName = ((string)(resources.GetObject("for24.AccessibleName")));
			this.for24.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for24.Anchor")));
			this.for24.AutoSize = ((bool)(resources.GetObject("for24.AutoSize")));
			this.for24.BackColor = System.Drawing.Color.Transparent;
			this.for24.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for24.Dock")));
			this.for24.Enabled = ((bool)(resources.GetObject("for24.Enabled")));
			this.for24.Font = ((System.Drawing.Font)(resources.GetObject("for24.Font")));
			this.for24.Image = ((System.Drawing.Image)(resources.GetObject("for24.Image")));
			this.for24.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for24.ImageAlign")));
			this.for24.ImageIndex = ((int)(resources.GetObject("for24.ImageIndex")));
			this.for24.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for24.ImeMode")));
			this.for24.Location = ((System.Drawing.Point)(resources.GetObject("for24.Location")));
			this.for24.Name = "for24";
			this.for24.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for24.RightToLeft")));
			this.for24.Size = ((System.Drawing.Size)(resources.GetObject("for24.Size")));
			this.for24.TabIndex = ((int)(resources.GetObject("for24.TabIndex")));
			this.for24.Text = resources.GetString("for24.Text");
			this.for24.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for24.TextAlign")));
			this.for24.Visible = ((bool)(resources.GetObject("for24.Visible")));
			// 
			// for23
			// 
			this.for23.AccessibleDescription = ((string)(resources.GetObject("for23.AccessibleDescription")));
			this.for23.AccessibleName = ((string)(resources.GetObject("for23.AccessibleName")));
			this.for23.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for23.Anchor")));
			this.for23.AutoSize = ((bool)(resources.GetObject("for23.AutoSize")));
			this.for23.BackColor = System.Drawing.Color.Transparent;
			this.for23.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for23.Dock")));
			this.for23.Enabled = ((bool)(resources.GetObject("for23.Enabled")));
			this.for23.Font = ((System.Drawing.Font)(resources.GetObject("for23.Font")));
			this.for23.Image = ((System.Drawing.Image)(resources.GetObject("for23.Image")));
			this.for23.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for23.ImageAlign")));
			this.for23.ImageIndex = ((int)(resources.GetObject("for23.ImageIndex")));
			this.for23.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for23.ImeMode")));
			this.for23.Location = ((System.Drawing.Point)(resources.GetObject("for23.Location")));
			this.for23.Name = "for23";
			this.for23.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for23.RightToLeft")));
			this.for23.Size = ((System.Drawing.Size)(resources.GetObject("for23.Size")));
			this.for23.TabIndex = ((int)(resources.GetObject("for23.TabIndex")));
			this.for23.Text = resources.GetString("for23.Text");
			this.for23.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for23.TextAlign")));
			this.for23.Visible = ((bool)(resources.GetObject("for23.Visible")));
			// 
			// for22
			// 
			this.for22.AccessibleDescription = ((string)(resources.GetObject("for22.AccessibleDescription")));
			this.for22.AccessibleName = ((string)(resources.GetObject("for22.AccessibleName")));
			this.for22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for22.Anchor")));
			this.for22.AutoSize = ((bool)(resources.GetObject("for22.AutoSize")));
			this.for22.BackColor = System.Drawing.Color.Transparent;
			this.for22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for22.Dock")));
			this.for22.Enabled = ((bool)(resources.GetObject("for22.Enabled")));
			this.for22.Font = ((System.Drawing.Font)(resources.GetObject("for22.Font")));
			this.for22.Image = ((System.Drawing.Image)(resources.GetObject("for22.Image")));
			this.for22.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for22.ImageAlign")));
			this.for22.ImageIndex = ((int)(resources.GetObject("for22.ImageIndex")));
			this.for22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for22.ImeMode")));
			this.for22.Location = ((System.Drawing.Point)(resources.GetObject("for22.Location")));
			this.for22.Name = "for22";
			this.for22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for22.RightToLeft")));
			this.for22.Size = ((System.Drawing.Size)(resources.GetObject("for22.Size")));
			this.for22.TabIndex = ((int)(resources.GetObject("for22.TabIndex")));
			this.for22.Text = resources.GetString("for22.Text");
			this.for22.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for22.TextAlign")));
			this.for22.Visible = ((bool)(resources.GetObject("for22.Visible")));
			// 
			// for21
			// 
			this.for21.AccessibleDescription = ((string)(resources.GetObject("for21.AccessibleDescription")));
			this.for21.AccessibleName = ((string)(resources.GetObject("for21.AccessibleName")));
			this.for21.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for21.Anchor")));
			this.for21.AutoSize = ((bool)(resources.GetObject("for21.AutoSize")));
			this.for21.BackColor = System.Drawing.Color.Transparent;
			this.for21.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for21.Dock")));
			this.for21.Enabled = ((bool)(resources.GetObject("for21.Enabled")));
			this.for21.Font = ((System.Drawing.Font)(resources.GetObject("for21.Font")));
			this.for21.Image = ((System.Drawing.Image)(resources.GetObject("for21.Image")));
			this.for21.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for21.ImageAlign")));
			this.for21.ImageIndex = ((int)(resources.GetObject("for21.ImageIndex")));
			this.for21.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for21.ImeMode")));
			this.for21.Location = ((System.Drawing.Point)(resources.GetObject("for21.Location")));
			this.for21.Name = "for21";
			this.for21.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for21.RightToLeft")));
			this.for21.Size = ((System.Drawing.Size)(resources.GetObject("for21.Size")));
			this.for21.TabIndex = ((int)(resources.GetObject("for21.TabIndex")));
			this.for21.Text = resources.GetString("for21.Text");
			this.for21.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for21.TextAlign")));
			this.for21.Visible = ((bool)(resources.GetObject("for21.Visible")));
			// 
			// for20
			// 
			this.for20.AccessibleDescription = ((string)(resources.GetObject("for20.AccessibleDescription")));
			this.for20.AccessibleName = ((string)(resources.GetObject("for20.AccessibleName")));
			this.for20.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for20.Anchor")));
			this.for20.AutoSize = ((bool)(resources.GetObject("for20.AutoSize")));
			this.for20.BackColor = System.Drawing.Color.Transparent;
			this.for20.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for20.Dock")));
			this.for20.Enabled = ((bool)(resources.GetObject("for20.Enabled")));
			this.for20.Font = ((System.Drawing.Font)(resources.GetObject("for20.Font")));
			this.for20.Image = ((System.Drawing.Image)(resources.GetObject("for20.Image")));
			this.for20.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for20.ImageAlign")));
			this.for20.ImageIndex = ((int)(resources.GetObject("for20.ImageIndex")));
			this.for20.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for20.ImeMode")));
			this.for20.Location = ((System.Drawing.Point)(resources.GetObject("for20.Location")));
			this.for20.Name = "for20";
			this.for20.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for20.RightToLeft")));
			this.for20.Size = ((System.Drawing.Size)(resources.GetObject("for20.Size")));
			this.for20.TabIndex = ((int)(resources.GetObject("for20.TabIndex")));
			this.for20.Text = resources.GetString("for20.Text");
			this.for20.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for20.TextAlign")));
			this.for20.Visible = ((bool)(resources.GetObject("for20.Visible")));
			// 
			// for19
			// 
			this.for19.AccessibleDescription = ((string)(resources.GetObject("for19.AccessibleDescription")));
			this.for19.AccessibleName = ((string)(resources.GetObject("for19.AccessibleName")));
			this.for19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for19.Anchor")));
			this.for19.AutoSize = ((bool)(resources.GetObject("for19.AutoSize")));
			this.for19.BackColor = System.Drawing.Color.Transparent;
			this.for19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for19.Dock")));
			this.for19.Enabled = ((bool)(resources.GetObject("for19.Enabled")));
			this.for19.Font = ((System.Drawing.Font)(resources.GetObject("for19.Font")));
			this.for19.Image = ((System.Drawing.Image)(resources.GetObject("for19.Image")));
			this.for19.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for19.ImageAlign")));
			this.for19.ImageIndex = ((int)(resources.GetObject("for19.ImageIndex")));
			this.for19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for19.ImeMode")));
			this.for19.Location = ((System.Drawing.Point)(resources.GetObject("for19.Location")));
			this.for19.Name = "for19";
			this.for19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for19.RightToLeft")));
			this.for19.Size = ((System.Drawing.Size)(resources.GetObject("for19.Size")));
			this.for19.TabIndex = ((int)(resources.GetObject("for19.TabIndex")));
			this.for19.Text = resources.GetString("for19.Text");
			this.for19.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for19.TextAlign")));
			this.for19.Visible = ((bool)(resources.GetObject("for19.Visible")));
			// 
			// for18
			// 
			this.for18.AccessibleDescription = ((string)(resources.GetObject("for18.AccessibleDescription")));
			this.for18.AccessibleName = ((string)(resources.GetObject("for18.AccessibleName")));
			this.for18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for18.Anchor")));
			this.for18.AutoSize = ((bool)(resources.GetObject("for18.AutoSize")));
			this.for18.BackColor = System.Drawing.Color.Transparent;
			this.for18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for18.Dock")));
			this.for18.Enabled = ((bool)(resources.GetObject("for18.Enabled")));
			this.for18.Font = ((System.Drawing.Font)(resources.GetObject("for18.Font")));
			this.for18.Image = ((System.Drawing.Image)(resources.GetObject("for18.Image")));
			this.for18.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for18.ImageAlign")));
			this.for18.ImageIndex = ((int)(resources.GetObject("for18.ImageIndex")));
			this.for18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for18.ImeMode")));
			this.for18.Location = ((System.Drawing.Point)(resources.GetObject("for18.Location")));
			this.for18.Name = "for18";
			this.for18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for18.RightToLeft")));
			this.for18.Size = ((System.Drawing.Size)(resources.GetObject("for18.Size")));
			this.for18.TabIndex = ((int)(resources.GetObject("for18.TabIndex")));
			this.for18.Text = resources.GetString("for18.Text");
			this.for18.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for18.TextAlign")));
			this.for18.Visible = ((bool)(resources.GetObject("for18.Visible")));
			// 
			// for17
			// 
			this.for17.AccessibleDescription = ((string)(resources.GetObject("for17.AccessibleDescription")));
			this.for17.AccessibleName = ((string)(resources.GetObject("for17.AccessibleName")));
			this.for17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for17.Anchor")));
			this.for17.AutoSize = ((bool)(resources.GetObject("for17.AutoSize")));
			this.for17.BackColor = System.Drawing.Color.Transparent;
			this.for17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for17.Dock")));
			this.for17.Enabled = ((bool)(resources.GetObject("for17.Enabled")));
			this.for17.Font = ((System.Drawing.Font)(resources.GetObject("for17.Font")));
			this.for17.Image = ((System.Drawing.Image)(resources.GetObject("for17.Image")));
			this.for17.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for17.ImageAlign")));
			this.for17.ImageIndex = ((int)(resources.GetObject("for17.ImageIndex")));
			this.for17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for17.ImeMode")));
			this.for17.Location = ((System.Drawing.Point)(resources.GetObject("for17.Location")));
			this.for17.Name = "for17";
			this.for17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for17.RightToLeft")));
			this.for17.Size = ((System.Drawing.Size)(resources.GetObject("for17.Size")));
			this.for17.TabIndex = ((int)(resources.GetObject("for17.TabIndex")));
			this.for17.Text = resources.GetString("for17.Text");
			this.for17.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for17.TextAlign")));
			this.for17.Visible = ((bool)(resources.GetObject("for17.Visible")));
			// 
			// for16
			// 
			this.for16.AccessibleDescription = ((string)(resources.GetObject("for16.AccessibleDescription")));
			this.for16.AccessibleName = ((string)(resources.GetObject("for16.AccessibleName")));
			this.for16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for16.Anchor")));
			this.for16.AutoSize = ((bool)(resources.GetObject("for16.AutoSize")));
			this.for16.BackColor = System.Drawing.Color.Transparent;
			this.for16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for16.Dock")));
			this.for16.Enabled = ((bool)(resources.GetObject("for16.Enabled")));
			this.for16.Font = ((System.Drawing.Font)(resources.GetObject("for16.Font")));
			this.for16.Image = ((System.Drawing.Image)(resources.GetObject("for16.Image")));
			this.for16.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for16.ImageAlign")));
			this.for16.ImageIndex = ((int)(resources.GetObject("for16.ImageIndex")));
			this.for16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for16.ImeMode")));
			this.for16.Location = ((System.Drawing.Point)(resources.GetObject("for16.Location")));
			this.for16.Name = "for16";
			this.for16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for16.RightToLeft")));
			this.for16.Size = ((System.Drawing.Size)(resources.GetObject("for16.Size")));
			this.for16.TabIndex = ((int)(resources.GetObject("for16.TabIndex")));
			this.for16.Text = resources.GetString("for16.Text");
			this.for16.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for16.TextAlign")));
			this.for16.Visible = ((bool)(resources.GetObject("for16.Visible")));
			// 
			// for15
			// 
			this.for15.AccessibleDescription = ((string)(resources.GetObject("for15.AccessibleDescription")));
			this.for15.AccessibleName = ((string)(resources.GetObject("for15.AccessibleName")));
			this.for15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for15.Anchor")));
			this.for15.AutoSize = ((bool)(resources.GetObject("for15.AutoSize")));
			this.for15.BackColor = System.Drawing.Color.Transparent;
			this.for15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for15.Dock")));
			this.for15.Enabled = ((bool)(resources.GetObject("for15.Enabled")));
			this.for15.Font = ((System.Drawing.Font)(resources.GetObject("for15.Font")));
			this.for15.Image = ((System.Drawing.Image)(resources.GetObject("for15.Image")));
			this.for15.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for15.ImageAlign")));
			this.for15.ImageIndex = ((int)(resources.GetObject("for15.ImageIndex")));
			this.for15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for15.ImeMode")));
			this.for15.Location = ((System.Drawing.Point)(resources.GetObject("for15.Location")));
			this.for15.Name = "for15";
			this.for15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for15.RightToLeft")));
			this.for15.Size = ((System.Drawing.Size)(resources.GetObject("for15.Size")));
			this.for15.TabIndex = ((int)(resources.GetObject("for15.TabIndex")));
			this.for15.Text = resources.GetString("for15.Text");
			this.for15.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for15.TextAlign")));
			this.for15.Visible = ((bool)(resources.GetObject("for15.Visible")));
			// 
			// for14
			// 
			this.for14.AccessibleDescription = ((string)(resources.GetObject("for14.AccessibleDescription")));
			this.for14.AccessibleName = ((string)(resources.GetObject("for14.AccessibleName")));
			this.for14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for14.Anchor")));
			this.for14.AutoSize = ((bool)(resources.GetObject("for14.AutoSize")));
			this.for14.BackColor = System.Drawing.Color.Transparent;
			this.for14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for14.Dock")));
			this.for14.Enabled = ((bool)(resources.GetObject("for14.Enabled")));
			this.for14.Font = ((System.Drawing.Font)(resources.GetObject("for14.Font")));
			this.for14.Image = ((System.Drawing.Image)(resources.GetObject("for14.Image")));
			this.for14.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for14.ImageAlign")));
			this.for14.ImageIndex = ((int)(resources.GetObject("for14.ImageIndex")));
			this.for14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for14.ImeMode")));
			this.for14.Location = ((System.Drawing.Point)(resources.GetObject("for14.Location")));
			this.for14.Name = "for14";
			this.for14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for14.RightToLeft")));
			this.for14.Size = ((System.Drawing.Size)(resources.GetObject("for14.Size")));
			this.for14.TabIndex = ((int)(resources.GetObject("for14.TabIndex")));
			this.for14.Text = resources.GetString("for14.Text");
			this.for14.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for14.TextAlign")));
			this.for14.Visible = ((bool)(resources.GetObject("for14.Visible")));
			// 
			// for13
			// 
			this.for13.AccessibleDescription = ((string)(resources.GetObject("for13.AccessibleDescription")));
			this.for13.AccessibleName = ((string)(resources.GetObject("for13.AccessibleName")));
			this.for13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for13.Anchor")));
			this.for13.AutoSize = ((bool)(resources.GetObject("for13.AutoSize")));
			this.for13.BackColor = System.Drawing.Color.Transparent;
			this.for13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for13.Dock")));
			this.for13.Enabled = ((bool)(resources.GetObject("for13.Enabled")));
			this.for13.Font = ((System.Drawing.Font)(resources.GetObject("for13.Font")));
			this.for13.Image = ((System.Drawing.Image)(resources.GetObject("for13.Image")));
			this.for13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for13.ImageAlign")));
			this.for13.ImageIndex = ((int)(resources.GetObject("for13.ImageIndex")));
			this.for13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for13.ImeMode")));
			this.for13.Location = ((System.Drawing.Point)(resources.GetObject("for13.Location")));
			this.for13.Name = "for13";
			this.for13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for13.RightToLeft")));
			this.for13.Size = ((System.Drawing.Size)(resources.GetObject("for13.Size")));
			this.for13.TabIndex = ((int)(resources.GetObject("for13.TabIndex")));
			this.for13.Text = resources.GetString("for13.Text");
			this.for13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for13.TextAlign")));
			this.for13.Visible = ((bool)(resources.GetObject("for13.Visible")));
			// 
			// for12
			// 
			this.for12.AccessibleDescription = ((string)(resources.GetObject("for12.AccessibleDescription")));
			this.for12.AccessibleName = ((string)(resources.GetObject("for12.AccessibleName")));
			this.for12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for12.Anchor")));
			this.for12.AutoSize = ((bool)(resources.GetObject("for12.AutoSize")));
			this.for12.BackColor = System.Drawing.Color.Transparent;
			this.for12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for12.Dock")));
			this.for12.Enabled = ((bool)(resources.GetObject("for12.Enabled")));
			this.for12.Font = ((System.Drawing.Font)(resources.GetObject("for12.Font")));
			this.for12.Image = ((System.Drawing.Image)(resources.GetObject("for12.Image")));
			this.for12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for12.ImageAlign")));
			this.for12.ImageIndex = ((int)(resources.GetObject("for12.ImageIndex")));
			this.for12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for12.ImeMode")));
			this.for12.Location = ((System.Drawing.Point)(resources.GetObject("for12.Location")));
			this.for12.Name = "for12";
			this.for12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for12.RightToLeft")));
			this.for12.Size = ((System.Drawing.Size)(resources.GetObject("for12.Size")));
			this.for12.TabIndex = ((int)(resources.GetObject("for12.TabIndex")));
			this.for12.Text = resources.GetString("for12.Text");
			this.for12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for12.TextAlign")));
			this.for12.Visible = ((bool)(resources.GetObject("for12.Visible")));
			// 
			// for11
			// 
			this.for11.AccessibleDescription = ((string)(resources.GetObject("for11.AccessibleDescription")));
			this.for11.AccessibleName = ((string)(resources.GetObject("for11.AccessibleName")));
			this.for11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for11.Anchor")));
			this.for11.AutoSize = ((bool)(resources.GetObject("for11.AutoSize")));
			this.for11.BackColor = System.Drawing.Color.Transparent;
			this.for11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for11.Dock")));
			this.for11.Enabled = ((bool)(resources.GetObject("for11.Enabled")));
			this.for11.Font = ((System.Drawing.Font)(resources.GetObject("for11.Font")));
			this.for11.Image = ((System.Drawing.Image)(resources.GetObject("for11.Image")));
			this.for11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for11.ImageAlign")));
			this.for11.ImageIndex = ((int)(resources.GetObject("for11.ImageIndex")));
			this.for11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for11.ImeMode")));
			this.for11.Location = ((System.Drawing.Point)(resources.GetObject("for11.Location")));
			this.for11.Name = "for11";
			this.for11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for11.RightToLeft")));
			this.for11.Size = ((System.Drawing.Size)(resources.GetObject("for11.Size")));
			this.for11.TabIndex = ((int)(resources.GetObject("for11.TabIndex")));
			this.for11.Text = resources.GetString("for11.Text");
			this.for11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for11.TextAlign")));
			this.for11.Visible = ((bool)(resources.GetObject("for11.Visible")));
			// 
			// for7
			// 
			this.for7.AccessibleDescription = ((string)(resources.GetObject("for7.AccessibleDescription")));
			this.for7.AccessibleName = ((string)(resources.GetObject("for7.AccessibleName")));
			this.for7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for7.Anchor")));
			this.for7.AutoSize = ((bool)(resources.GetObject("for7.AutoSize")));
			this.for7.BackColor = System.Drawing.Color.Transparent;
			this.for7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for7.Dock")));
			this.for7.Enabled = ((bool)(resources.GetObject("for7.Enabled")));
			this.for7.Font = ((System.Drawing.Font)(resources.GetObject("for7.Font")));
			this.for7.Image = ((System.Drawing.Image)(resources.GetObject("for7.Image")));
			this.for7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for7.ImageAlign")));
			this.for7.ImageIndex = ((int)(resources.GetObject("for7.ImageIndex")));
			this.for7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for7.ImeMode")));
			this.for7.Location = ((System.Drawing.Point)(resources.GetObject("for7.Location")));
			this.for7.Name = "for7";
			this.for7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for7.RightToLeft")));
			this.for7.Size = ((System.Drawing.Size)(resources.GetObject("for7.Size")));
			this.for7.TabIndex = ((int)(resources.GetObject("for7.TabIndex")));
			this.for7.Text = resources.GetString("for7.Text");
			this.for7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for7.TextAlign")));
			this.for7.Visible = ((bool)(resources.GetObject("for7.Visible")));
			// 
			// for9
			// 
			this.for9.AccessibleDescription = ((string)(resources.GetObject("for9.AccessibleDescription")));
			this.for9.AccessibleName = ((string)(resources.GetObject("for9.AccessibleName")));
			this.for9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for9.Anchor")));
			this.for9.AutoSize = ((bool)(resources.GetObject("for9.AutoSize")));
			this.for9.BackColor = System.Drawing.Color.Transparent;
			this.for9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for9.Dock")));
			this.for9.Enabled = ((bool)(resources.GetObject("for9.Enabled")));
			this.for9.Font = ((System.Drawing.Font)(resources.GetObject("for9.Font")));
			this.for9.Image = ((System.Drawing.Image)(resources.GetObject("for9.Image")));
			this.for9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for9.ImageAlign")));
			this.for9.ImageIndex = ((int)(resources.GetObject("for9.ImageIndex")));
			this.for9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for9.ImeMode")));
			this.for9.Location = ((System.Drawing.Point)(resources.GetObject("for9.Location")));
			this.for9.Name = "for9";
			this.for9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for9.RightToLeft")));
			this.for9.Size = ((System.Drawing.Size)(resources.GetObject("for9.Size")));
			this.for9.TabIndex = ((int)(resources.GetObject("for9.TabIndex")));
			this.for9.Text = resources.GetString("for9.Text");
			this.for9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for9.TextAlign")));
			this.for9.Visible = ((bool)(resources.GetObject("for9.Visible")));
			// 
			// for8
			// 
			this.for8.AccessibleDescription = ((string)(resources.GetObject("for8.AccessibleDescription")));
			this.for8.AccessibleName = ((string)(resources.GetObject("for8.AccessibleName")));
			this.for8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for8.Anchor")));
			this.for8.AutoSize = ((bool)(resources.GetObject("for8.AutoSize")));
			this.for8.BackColor = System.Drawing.Color.Transparent;
			this.for8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for8.Dock")));
			this.for8.Enabled = ((bool)(resources.GetObject("for8.Enabled")));
			this.for8.Font = ((System.Drawing.Font)(resources.GetObject("for8.Font")));
			this.for8.Image = ((System.Drawing.Image)(resources.GetObject("for8.Image")));
			this.for8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for8.ImageAlign")));
			this.for8.ImageIndex = ((int)(resources.GetObject("for8.ImageIndex")));
			this.for8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for8.ImeMode")));
			this.for8.Location = ((System.Drawing.Point)(resources.GetObject("for8.Location")));
			this.for8.Name = "for8";
			this.for8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for8.RightToLeft")));
			this.for8.Size = ((System.Drawing.Size)(resources.GetObject("for8.Size")));
			this.for8.TabIndex = ((int)(resources.GetObject("for8.TabIndex")));
			this.for8.Text = resources.GetString("for8.Text");
			this.for8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for8.TextAlign")));
			this.for8.Visible = ((bool)(resources.GetObject("for8.Visible")));
			// 
			// for10
			// 
			this.for10.AccessibleDescription = ((string)(resources.GetObject("for10.AccessibleDescription")));
			this.for10.AccessibleName = ((string)(resources.GetObject("for10.AccessibleName")));
			this.for10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for10.Anchor")));
			this.for10.AutoSize = ((bool)(resources.GetObject("for10.AutoSize")));
			this.for10.BackColor = System.Drawing.Color.Transparent;
			this.for10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for10.Dock")));
			this.for10.Enabled = ((bool)(resources.GetObject("for10.Enabled")));
			this.for10.Font = ((System.Drawing.Font)(resources.GetObject("for10.Font")));
			this.for10.Image = ((System.Drawing.Image)(resources.GetObject("for10.Image")));
			this.for10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for10.ImageAlign")));
			this.for10.ImageIndex = ((int)(resources.GetObject("for10.ImageIndex")));
			this.for10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for10.ImeMode")));
			this.for10.Location = ((System.Drawing.Point)(resources.GetObject("for10.Location")));
			this.for10.Name = "for10";
			this.for10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for10.RightToLeft")));
			this.for10.Size = ((System.Drawing.Size)(resources.GetObject("for10.Size")));
			this.for10.TabIndex = ((int)(resources.GetObject("for10.TabIndex")));
			this.for10.Text = resources.GetString("for10.Text");
			this.for10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for10.TextAlign")));
			this.for10.Visible = ((bool)(resources.GetObject("for10.Visible")));
			// 
			// for6
			// 
			this.for6.AccessibleDescription = ((string)(resources.GetObject("for6.AccessibleDescription")));
			this.for6.AccessibleName = ((string)(resources.GetObject("for6.AccessibleName")));
			this.for6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for6.Anchor")));
			this.for6.AutoSize = ((bool)(resources.GetObject("for6.AutoSize")));
			this.for6.BackColor = System.Drawing.Color.Transparent;
			this.for6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for6.Dock")));
			this.for6.Enabled = ((bool)(resources.GetObject("for6.Enabled")));
			this.for6.Font = ((System.Drawing.Font)(resources.GetObject("for6.Font")));
			this.for6.Image = ((System.Drawing.Image)(resources.GetObject("for6.Image")));
			this.for6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for6.ImageAlign")));
			this.for6.ImageIndex = ((int)(resources.GetObject("for6.ImageIndex")));
			this.for6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for6.ImeMode")));
			this.for6.Location = ((System.Drawing.Point)(resources.GetObject("for6.Location")));
			this.for6.Name = "for6";
			this.for6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for6.RightToLeft")));
			this.for6.Size = ((System.Drawing.Size)(resources.GetObject("for6.Size")));
			this.for6.TabIndex = ((int)(resources.GetObject("for6.TabIndex")));
			this.for6.Text = resources.GetString("for6.Text");
			this.for6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for6.TextAlign")));
			this.for6.Visible = ((bool)(resources.GetObject("for6.Visible")));
			// 
			// for5
			// 
			this.for5.AccessibleDescription = ((string)(resources.GetObject("for5.AccessibleDescription")));
			this.for5.AccessibleName = ((string)(resources.GetObject("for5.AccessibleName")));
			this.for5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for5.Anchor")));
			this.for5.AutoSize = ((bool)(resources.GetObject("for5.AutoSize")));
			this.for5.BackColor = System.Drawing.Color.Transparent;
			this.for5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for5.Dock")));
			this.for5.Enabled = ((bool)(resources.GetObject("for5.Enabled")));
			this.for5.Font = ((System.Drawing.Font)(resources.GetObject("for5.Font")));
			this.for5.Image = ((System.Drawing.Image)(resources.GetObject("for5.Image")));
			this.for5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for5.ImageAlign")));
			this.for5.ImageIndex = ((int)(resources.GetObject("for5.ImageIndex")));
			this.for5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for5.ImeMode")));
			this.for5.Location = ((System.Drawing.Point)(resources.GetObject("for5.Location")));
			this.for5.Name = "for5";
			this.for5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for5.RightToLeft")));
			this.for5.Size = ((System.Drawing.Size)(resources.GetObject("for5.Size")));
			this.for5.TabIndex = ((int)(resources.GetObject("for5.TabIndex")));
			this.for5.Text = resources.GetString("for5.Text");
			this.for5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for5.TextAlign")));
			this.for5.Visible = ((bool)(resources.GetObject("for5.Visible")));
			// 
			// for4
			// 
			this.for4.AccessibleDescription = ((string)(resources.GetObject("for4.AccessibleDescription")));
			this.for4.AccessibleName = ((string)(resources.GetObject("for4.AccessibleName")));
			this.for4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for4.Anchor")));
			this.for4.AutoSize = ((bool)(resources.GetObject("for4.AutoSize")));
			this.for4.BackColor = System.Drawing.Color.Transparent;
			this.for4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for4.Dock")));
			this.for4.Enabled = ((bool)(resources.GetObject("for4.Enabled")));
			this.for4.Font = ((System.Drawing.Font)(resources.GetObject("for4.Font")));
			this.for4.Image = ((System.Drawing.Image)(resources.GetObject("for4.Image")));
			this.for4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for4.ImageAlign")));
			this.for4.ImageIndex = ((int)(resources.GetObject("for4.ImageIndex")));
			this.for4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for4.ImeMode")));
			this.for4.Location = ((System.Drawing.Point)(resources.GetObject("for4.Location")));
			this.for4.Name = "for4";
			this.for4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for4.RightToLeft")));
			this.for4.Size = ((System.Drawing.Size)(resources.GetObject("for4.Size")));
			this.for4.TabIndex = ((int)(resources.GetObject("for4.TabIndex")));
			this.for4.Text = resources.GetString("for4.Text");
			this.for4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for4.TextAlign")));
			this.for4.Visible = ((bool)(resources.GetObject("for4.Visible")));
			// 
			// for3
			// 
			this.for3.AccessibleDescription = ((string)(resources.GetObject("for3.AccessibleDescription")));
			this.for3.AccessibleName = ((string)(resources.GetObject("for3.AccessibleName")));
			this.for3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for3.Anchor")));
			this.for3.AutoSize = ((bool)(resources.GetObject("for3.AutoSize")));
			this.for3.BackColor = System.Drawing.Color.Transparent;
			this.for3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for3.Dock")));
			this.for3.Enabled = ((bool)(resources.GetObject("for3.Enabled")));
			this.for3.Font = ((System.Drawing.Font)(resources.GetObject("for3.Font")));
			this.for3.Image = ((System.Drawing.Image)(resources.GetObject("for3.Image")));
			this.for3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for3.ImageAlign")));
			this.for3.ImageIndex = ((int)(resources.GetObject("for3.ImageIndex")));
			this.for3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for3.ImeMode")));
			this.for3.Location = ((System.Drawing.Point)(resources.GetObject("for3.Location")));
			this.for3.Name = "for3";
			this.for3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for3.RightToLeft")));
			this.for3.Size = ((System.Drawing.Size)(resources.GetObject("for3.Size")));
			this.for3.TabIndex = ((int)(resources.GetObject("for3.TabIndex")));
			this.for3.Text = resources.GetString("for3.Text");
			this.for3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for3.TextAlign")));
			this.for3.Visible = ((bool)(resources.GetObject("for3.Visible")));
			// 
			// for2
			// 
			this.for2.AccessibleDescription = ((string)(resources.GetObject("for2.AccessibleDescription")));
			this.for2.AccessibleName = ((string)(resources.GetObject("for2.AccessibleName")));
			this.for2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for2.Anchor")));
			this.for2.AutoSize = ((bool)(resources.GetObject("for2.AutoSize")));
			this.for2.BackColor = System.Drawing.Color.Transparent;
			this.for2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for2.Dock")));
			this.for2.Enabled = ((bool)(resources.GetObject("for2.Enabled")));
			this.for2.Font = ((System.Drawing.Font)(resources.GetObject("for2.Font")));
			this.for2.Image = ((System.Drawing.Image)(resources.GetObject("for2.Image")));
			this.for2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for2.ImageAlign")));
			this.for2.ImageIndex = ((int)(resources.GetObject("for2.ImageIndex")));
			this.for2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for2.ImeMode")));
			this.for2.Location = ((System.Drawing.Point)(resources.GetObject("for2.Location")));
			this.for2.Name = "for2";
			this.for2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for2.RightToLeft")));
			this.for2.Size = ((System.Drawing.Size)(resources.GetObject("for2.Size")));
			this.for2.TabIndex = ((int)(resources.GetObject("for2.TabIndex")));
			this.for2.Text = resources.GetString("for2.Text");
			this.for2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for2.TextAlign")));
			this.for2.Visible = ((bool)(resources.GetObject("for2.Visible")));
			// 
			// for1
			// 
			this.for1.AccessibleDescription = ((string)(resources.GetObject("for1.AccessibleDescription")));
			this.for1.AccessibleName = ((string)(resources.GetObject("for1.AccessibleName")));
			this.for1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for1.Anchor")));
			this.for1.AutoSize = ((bool)(resources.GetObject("for1.AutoSize")));
			this.for1.BackColor = System.Drawing.Color.Transparent;
			this.for1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for1.Dock")));
			this.for1.Enabled = ((bool)(resources.GetObject("for1.Enabled")));
			this.for1.Font = ((System.Drawing.Font)(resources.GetObject("for1.Font")));
			this.for1.Image = ((System.Drawing.Image)(resources.GetObject("for1.Image")));
			this.for1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for1.ImageAlign")));
			this.for1.ImageIndex = ((int)(resources.GetObject("for1.ImageIndex")));
			this.for1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for1.ImeMode")));
			this.for1.Location = ((System.Drawing.Point)(resources.GetObject("for1.Location")));
			this.for1.Name = "for1";
			this.for1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for1.RightToLeft")));
			this.for1.Size = ((System.Drawing.Size)(resources.GetObject("for1.Size")));
			this.for1.TabIndex = ((int)(resources.GetObject("for1.TabIndex")));
			this.for1.Text = resources.GetString("for1.Text");
			this.for1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for1.TextAlign")));
			this.for1.Visible = ((bool)(resources.GetObject("for1.Visible")));
			// 
			// for60
			// 
			this.for60.AccessibleDescription = ((string)(resources.GetObject("for60.AccessibleDescription")));
			this.for60.AccessibleName = ((string)(resources.GetObject("for60.AccessibleName")));
			this.for60.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for60.Anchor")));
			this.for60.AutoSize = ((bool)(resources.GetObject("for60.AutoSize")));
			this.for60.BackColor = System.Drawing.Color.Transparent;
			this.for60.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for60.Dock")));
			this.for60.Enabled = ((bool)(resources.GetObject("for60.Enabled")));
			this.for60.Font = ((System.Drawing.Font)(resources.GetObject("for60.Font")));
			this.for60.Image = ((System.Drawing.Image)(resources.GetObject("for60.Image")));
			this.for60.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for60.ImageAlign")));
			this.for60.ImageIndex = ((int)(resources.GetObject("for60.ImageIndex")));
			this.for60.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for60.ImeMode")));
			this.for60.Location = ((System.Drawing.Point)(resources.GetObject("for60.Location")));
			this.for60.Name = "for60";
			this.for60.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for60.RightToLeft")));
			this.for60.Size = ((System.Drawing.Size)(resources.GetObject("for60.Size")));
			this.for60.TabIndex = ((int)(resources.GetObject("for60.TabIndex")));
			this.for60.Text = resources.GetString("for60.Text");
			this.for60.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for60.TextAlign")));
			this.for60.Visible = ((bool)(resources.GetObject("for60.Visible")));
			// 
			// for59
			// 
			this.for59.AccessibleDescription = ((string)(resources.GetObject("for59.AccessibleDescription")));
			this.for59.AccessibleName = ((string)(resources.GetObject("for59.AccessibleName")));
			this.for59.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for59.Anchor")));
			this.for59.AutoSize = ((bool)(resources.GetObject("for59.AutoSize")));
			this.for59.BackColor = System.Drawing.Color.Transparent;
			this.for59.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for59.Dock")));
			this.for59.Enabled = ((bool)(resources.GetObject("for59.Enabled")));
			this.for59.Font = ((System.Drawing.Font)(resources.GetObject("for59.Font")));
			this.for59.Image = ((System.Drawing.Image)(resources.GetObject("for59.Image")));
			this.for59.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for59.ImageAlign")));
			this.for59.ImageIndex = ((int)(resources.GetObject("for59.ImageIndex")));
			this.for59.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for59.ImeMode")));
			this.for59.Location = ((System.Drawing.Point)(resources.GetObject("for59.Location")));
			this.for59.Name = "for59";
			this.for59.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for59.RightToLeft")));
			this.for59.Size = ((System.Drawing.Size)(resources.GetObject("for59.Size")));
			this.for59.TabIndex = ((int)(resources.GetObject("for59.TabIndex")));
			this.for59.Text = resources.GetString("for59.Text");
			this.for59.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for59.TextAlign")));
			this.for59.Visible = ((bool)(resources.GetObject("for59.Visible")));
			// 
			// for58
			// 
			this.for58.AccessibleDescription = ((string)(resources.GetObject("for58.AccessibleDescription")));
			this.for58.AccessibleName = ((string)(resources.GetObject("for58.AccessibleName")));
			this.for58.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for58.Anchor")));
			this.for58.AutoSize = ((bool)(resources.GetObject("for58.AutoSize")));
			this.for58.BackColor = System.Drawing.Color.Transparent;
			this.for58.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for58.Dock")));
			this.for58.Enabled = ((bool)(resources.GetObject("for58.Enabled")));
			this.for58.Font = ((System.Drawing.Font)(resources.GetObject("for58.Font")));
			this.for58.Image = ((System.Drawing.Image)(resources.GetObject("for58.Image")));
			this.for58.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for58.ImageAlign")));
			this.for58.ImageIndex = ((int)(resources.GetObject("for58.ImageIndex")));
			this.for58.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for58.ImeMode")));
			this.for58.Location = ((System.Drawing.Point)(resources.GetObject("for58.Location")));
			this.for58.Name = "for58";
			this.for58.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for58.RightToLeft")));
			this.for58.Size = ((System.Drawing.Size)(resources.GetObject("for58.Size")));
			this.for58.TabIndex = ((int)(resources.GetObject("for58.TabIndex")));
			this.for58.Text = resources.GetString("for58.Text");
			this.for58.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for58.TextAlign")));
			this.for58.Visible = ((bool)(resources.GetObject("for58.Visible")));
			// 
			// for57
			// 
			this.for57.AccessibleDescription = ((string)(resources.GetObject("for57.AccessibleDescription")));
			this.for57.AccessibleName = ((string)(resources.GetObject("for57.AccessibleName")));
			this.for57.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for57.Anchor")));
			this.for57.AutoSize = ((bool)(resources.GetObject("for57.AutoSize")));
			this.for57.BackColor = System.Drawing.Color.Transparent;
			this.for57.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for57.Dock")));
			this.for57.Enabled = ((bool)(resources.GetObject("for57.Enabled")));
			this.for57.Font = ((System.Drawing.Font)(resources.GetObject("for57.Font")));
			this.for57.Image = ((System.Drawing.Image)(resources.GetObject("for57.Image")));
			this.for57.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for57.ImageAlign")));
			this.for57.ImageIndex = ((int)(resources.GetObject("for57.ImageIndex")));
			this.for57.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for57.ImeMode")));
			this.for57.Location = ((System.Drawing.Point)(resources.GetObject("for57.Location")));
			this.for57.Name = "for57";
			this.for57.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for57.RightToLeft")));
			this.for57.Size = ((System.Drawing.Size)(resources.GetObject("for57.Size")));
			this.for57.TabIndex = ((int)(resources.GetObject("for57.TabIndex")));
			this.for57.Text = resources.GetString("for57.Text");
			this.for57.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for57.TextAlign")));
			this.for57.Visible = ((bool)(resources.GetObject("for57.Visible")));
			// 
			// for56
			// 
			this.for56.AccessibleDescription = ((string)(resources.GetObject("for56.AccessibleDescription")));
			this.for56.AccessibleName = ((string)(resources.GetObject("for56.AccessibleName")));
			this.for56.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for56.Anchor")));
			this.for56.AutoSize = ((bool)(resources.GetObject("for56.AutoSize")));
			this.for56.BackColor = System.Drawing.Color.Transparent;
			this.for56.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for56.Dock")));
			this.for56.Enabled = ((bool)(resources.GetObject("for56.Enabled")));
			this.for56.Font = ((System.Drawing.Font)(resources.GetObject("for56.Font")));
			this.for56.Image = ((System.Drawing.Image)(resources.GetObject("for56.Image")));
			this.for56.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for56.ImageAlign")));
			this.for56.ImageIndex = ((int)(resources.GetObject("for56.ImageIndex")));
			this.for56.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for56.ImeMode")));
			this.for56.Location = ((System.Drawing.Point)(resources.GetObject("for56.Location")));
			this.for56.Name = "for56";
			this.for56.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for56.RightToLeft")));
			this.for56.Size = ((System.Drawing.Size)(resources.GetObject("for56.Size")));
			this.for56.TabIndex = ((int)(resources.GetObject("for56.TabIndex")));
			this.for56.Text = resources.GetString("for56.Text");
			this.for56.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for56.TextAlign")));
			this.for56.Visible = ((bool)(resources.GetObject("for56.Visible")));
			// 
			// for55
			// 
			this.for55.AccessibleDescription = ((string)(resources.GetObject("for55.AccessibleDescription")));
			this.for55.AccessibleName = ((string)(resources.GetObject("for55.AccessibleName")));
			this.for55.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for55.Anchor")));
			this.for55.AutoSize = ((bool)(resources.GetObject("for55.AutoSize")));
			this.for55.BackColor = System.Drawing.Color.Transparent;
			this.for55.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for55.Dock")));
			this.for55.Enabled = ((bool)(resources.GetObject("for55.Enabled")));
			this.for55.Font = ((System.Drawing.Font)(resources.GetObject("for55.Font")));
			this.for55.Image = ((System.Drawing.Image)(resources.GetObject("for55.Image")));
			this.for55.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for55.ImageAlign")));
			this.for55.ImageIndex = ((int)(resources.GetObject("for55.ImageIndex")));
			this.for55.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for55.ImeMode")));
			this.for55.Location = ((System.Drawing.Point)(resources.GetObject("for55.Location")));
			this.for55.Name = "for55";
			this.for55.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for55.RightToLeft")));
			this.for55.Size = ((System.Drawing.Size)(resources.GetObject("for55.Size")));
			this.for55.TabIndex = ((int)(resources.GetObject("for55.TabIndex")));
			this.for55.Text = resources.GetString("for55.Text");
			this.for55.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for55.TextAlign")));
			this.for55.Visible = ((bool)(resources.GetObject("for55.Visible")));
			// 
			// for54
			// 
			this.for54.AccessibleDescription = ((string)(resources.GetObject("for54.AccessibleDescription")));
			this.for54.AccessibleName = ((string)(resources.GetObject("for54.AccessibleName")));
			this.for54.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for54.Anchor")));
			this.for54.AutoSize = ((bool)(resources.GetObject("for54.AutoSize")));
			this.for54.BackColor = System.Drawing.Color.Transparent;
			this.for54.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for54.Dock")));
			this.for54.Enabled = ((bool)(resources.GetObject("for54.Enabled")));
			this.for54.Font = ((System.Drawing.Font)(resources.GetObject("for54.Font")));
			this.for54.Image = ((System.Drawing.Image)(resources.GetObject("for54.Image")));
			this.for54.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for54.ImageAlign")));
			this.for54.ImageIndex = ((int)(resources.GetObject("for54.ImageIndex")));
			this.for54.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for54.ImeMode")));
			this.for54.Location = ((System.Drawing.Point)(resources.GetObject("for54.Location")));
			this.for54.Name = "for54";
			this.for54.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for54.RightToLeft")));
			this.for54.Size = ((System.Drawing.Size)(resources.GetObject("for54.Size")));
			this.for54.TabIndex = ((int)(resources.GetObject("for54.TabIndex")));
			this.for54.Text = resources.GetString("for54.Text");
			this.for54.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for54.TextAlign")));
			this.for54.Visible = ((bool)(resources.GetObject("for54.Visible")));
			// 
			// for53
			// 
			this.for53.AccessibleDescription = ((string)(resources.GetObject("for53.AccessibleDescription")));
			this.for53.AccessibleName = ((string)(resources.GetObject("for53.AccessibleName")));
			this.for53.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for53.Anchor")));
			this.for53.AutoSize = ((bool)(resources.GetObject("for53.AutoSize")));
			this.for53.BackColor = System.Drawing.Color.Transparent;
			this.for53.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for53.Dock")));
			this.for53.Enabled = ((bool)(resources.GetObject("for53.Enabled")));
			this.for53.Font = ((System.Drawing.Font)(resources.GetObject("for53.Font")));
			this.for53.Image = ((System.Drawing.Image)(resources.GetObject("for53.Image")));
			this.for53.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for53.ImageAlign")));
			this.for53.ImageIndex = ((int)(resources.GetObject("for53.ImageIndex")));
			this.for53.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for53.ImeMode")));
			this.for53.Location = ((System.Drawing.Point)(resources.GetObject("for53.Location")));
			this.for53.Name = "for53";
			this.for53.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for53.RightToLeft")));
			this.for53.Size = ((System.Drawing.Size)(resources.GetObject("for53.Size")));
			this.for53.TabIndex = ((int)(resources.GetObject("for53.TabIndex")));
			this.for53.Text = resources.GetString("for53.Text");
			this.for53.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for53.TextAlign")));
			this.for53.Visible = ((bool)(resources.GetObject("for53.Visible")));
			// 
			// for52
			// 
			this.for52.AccessibleDescription = ((string)(resources.GetObject("for52.AccessibleDescription")));
			this.for52.AccessibleName = ((string)(resources.GetObject("for52.AccessibleName")));
			this.for52.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for52.Anchor")));
			this.for52.AutoSize = ((bool)(resources.GetObject("for52.AutoSize")));
			this.for52.BackColor = System.Drawing.Color.Transparent;
			this.for52.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for52.Dock")));
			this.for52.Enabled = ((bool)(resources.GetObject("for52.Enabled")));
			this.for52.Font = ((System.Drawing.Font)(resources.GetObject("for52.Font")));
			this.for52.Image = ((System.Drawing.Image)(resources.GetObject("for52.Image")));
			this.for52.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for52.ImageAlign")));
			this.for52.ImageIndex = ((int)(resources.GetObject("for52.ImageIndex")));
			this.for52.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for52.ImeMode")));
			this.for52.Location = ((System.Drawing.Point)(resources.GetObject("for52.Location")));
			this.for52.Name = "for52";
			this.for52.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for52.RightToLeft")));
			this.for52.Size = ((System.Drawing.Size)(resources.GetObject("for52.Size")));
			this.for52.TabIndex = ((int)(resources.GetObject("for52.TabIndex")));
			this.for52.Text = resources.GetString("for52.Text");
			this.for52.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for52.TextAlign")));
			this.for52.Visible = ((bool)(resources.GetObject("for52.Visible")));
			// 
			// for51
			// 
			this.for51.AccessibleDescription = ((string)(resources.GetObject("for51.AccessibleDescription")));
			this.for51.AccessibleName = ((string)(resources.GetObject("for51.AccessibleName")));
			this.for51.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for51.Anchor")));
			this.for51.AutoSize = ((bool)(resources.GetObject("for51.AutoSize")));
			this.for51.BackColor = System.Drawing.Color.Transparent;
			this.for51.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for51.Dock")));
			this.for51.Enabled = ((bool)(resources.GetObject("for51.Enabled")));
			this.for51.Font = ((System.Drawing.Font)(resources.GetObject("for51.Font")));
			this.for51.Image = ((System.Drawing.Image)(resources.GetObject("for51.Image")));
			this.for51.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for51.ImageAlign")));
			this.for51.ImageIndex = ((int)(resources.GetObject("for51.ImageIndex")));
			this.for51.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for51.ImeMode")));
			this.for51.Location = ((System.Drawing.Point)(resources.GetObject("for51.Location")));
			this.for51.Name = "for51";
			this.for51.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for51.RightToLeft")));
			this.for51.Size = ((System.Drawing.Size)(resources.GetObject("for51.Size")));
			this.for51.TabIndex = ((int)(resources.GetObject("for51.TabIndex")));
			this.for51.Text = resources.GetString("for51.Text");
			this.for51.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for51.TextAlign")));
			this.for51.Visible = ((bool)(resources.GetObject("for51.Visible")));
			// 
			// for50
			// 
			this.for50.AccessibleDescription = ((string)(resources.GetObject("for50.AccessibleDescription")));
			this.for50.AccessibleName = ((string)(resources.GetObject("for50.AccessibleName")));
			this.for50.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for50.Anchor")));
			this.for50.AutoSize = ((bool)(resources.GetObject("for50.AutoSize")));
			this.for50.BackColor = System.Drawing.Color.Transparent;
			this.for50.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for50.Dock")));
			this.for50.Enabled = ((bool)(resources.GetObject("for50.Enabled")));
			this.for50.Font = ((System.Drawing.Font)(resources.GetObject("for50.Font")));
			this.for50.Image = ((System.Drawing.Image)(resources.GetObject("for50.Image")));
			this.for50.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for50.ImageAlign")));
			this.for50.ImageIndex = ((int)(resources.GetObject("for50.ImageIndex")));
			this.for50.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for50.ImeMode")));
			this.for50.Location = ((System.Drawing.Point)(resources.GetObject("for50.Location")));
			this.for50.Name = "for50";
			this.for50.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for50.RightToLeft")));
			this.for50.Size = ((System.Drawing.Size)(resources.GetObject("for50.Size")));
			this.for50.TabIndex = ((int)(resources.GetObject("for50.TabIndex")));
			this.for50.Text = resources.GetString("for50.Text");
			this.for50.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for50.TextAlign")));
			this.for50.Visible = ((bool)(resources.GetObject("for50.Visible")));
			// 
			// for49
			// 
			this.for49.AccessibleDescription = ((string)(resources.GetObject("for49.AccessibleDescription")));
			this.for49.AccessibleName = ((string)(resources.GetObject("for49.AccessibleName")));
			this.for49.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for49.Anchor")));
			this.for49.AutoSize = ((bool)(resources.GetObject("for49.AutoSize")));
			this.for49.BackColor = System.Drawing.Color.Transparent;
			this.for49.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for49.Dock")));
			this.for49.Enabled = ((bool)(resources.GetObject("for49.Enabled")));
			this.for49.Font = ((System.Drawing.Font)(resources.GetObject("for49.Font")));
			this.for49.Image = ((System.Drawing.Image)(resources.GetObject("for49.Image")));
			this.for49.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for49.ImageAlign")));
			this.for49.ImageIndex = ((int)(resources.GetObject("for49.ImageIndex")));
			this.for49.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for49.ImeMode")));
			this.for49.Location = ((System.Drawing.Point)(resources.GetObject("for49.Location")));
			this.for49.Name = "for49";
			this.for49.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for49.RightToLeft")));
			this.for49.Size = ((System.Drawing.Size)(resources.GetObject("for49.Size")));
			this.for49.TabIndex = ((int)(resources.GetObject("for49.TabIndex")));
			this.for49.Text = resources.GetString("for49.Text");
			this.for49.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for49.TextAlign")));
			this.for49.Visible = ((bool)(resources.GetObject("for49.Visible")));
			// 
			// for48
			// 
			this.for48.AccessibleDescription = ((string)(resources.GetObject("for48.AccessibleDescription")));
			this.for48.AccessibleName = ((string)(resources.GetObject("for48.AccessibleName")));
			this.for48.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for48.Anchor")));
			this.for48.AutoSize = ((bool)(resources.GetObject("for48.AutoSize")));
			this.for48.BackColor = System.Drawing.Color.Transparent;
			this.for48.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for48.Dock")));
			this.for48.Enabled = ((bool)(resources.GetObject("for48.Enabled")));
			this.for48.Font = ((System.Drawing.Font)(resources.GetObject("for48.Font")));
			this.for48.Image = ((System.Drawing.Image)(resources.GetObject("for48.Image")));
			this.for48.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for48.ImageAlign")));
			this.for48.ImageIndex = ((int)(resources.GetObject("for48.ImageIndex")));
			this.for48.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for48.ImeMode")));
			this.for48.Location = ((System.Drawing.Point)(resources.GetObject("for48.Location")));
			this.for48.Name = "for48";
			this.for48.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for48.RightToLeft")));
			this.for48.Size = ((System.Drawing.Size)(resources.GetObject("for48.Size")));
			this.for48.TabIndex = ((int)(resources.GetObject("for48.TabIndex")));
			this.for48.Text = resources.GetString("for48.Text");
			this.for48.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for48.TextAlign")));
			this.for48.Visible = ((bool)(resources.GetObject("for48.Visible")));
			// 
			// for47
			// 
			this.for47.AccessibleDescription = ((string)(resources.GetObject("for47.AccessibleDescription")));
			this.for47.AccessibleName = ((string)(resources.GetObject("for47.AccessibleName")));
			this.for47.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for47.Anchor")));
			this.for47.AutoSize = ((bool)(resources.GetObject("for47.AutoSize")));
			this.for47.BackColor = System.Drawing.Color.Transparent;
			this.for47.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for47.Dock")));
			this.for47.Enabled = ((bool)(resources.GetObject("for47.Enabled")));
			this.for47.Font = ((System.Drawing.Font)(resources.GetObject("for47.Font")));
			this.for47.Image = ((System.Drawing.Image)(resources.GetObject("for47.Image")));
			this.for47.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for47.ImageAlign")));
			this.for47.ImageIndex = ((int)(resources.GetObject("for47.ImageIndex")));
			this.for47.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for47.ImeMode")));
			this.for47.Location = ((System.Drawing.Point)(resources.GetObject("for47.Location")));
			this.for47.Name = "for47";
			this.for47.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for47.RightToLeft")));
			this.for47.Size = ((System.Drawing.Size)(resources.GetObject("for47.Size")));
			this.for47.TabIndex = ((int)(resources.GetObject("for47.TabIndex")));
			this.for47.Text = resources.GetString("for47.Text");
			this.for47.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for47.TextAlign")));
			this.for47.Visible = ((bool)(resources.GetObject("for47.Visible")));
			// 
			// for46
			// 
			this.for46.AccessibleDescription = ((string)(resources.GetObject("for46.AccessibleDescription")));
			this.for46.AccessibleName = ((string)(resources.GetObject("for46.AccessibleName")));
			this.for46.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("for46.Anchor")));
			this.for46.AutoSize = ((bool)(resources.GetObject("for46.AutoSize")));
			this.for46.BackColor = System.Drawing.Color.Transparent;
			this.for46.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("for46.Dock")));
			this.for46.Enabled = ((bool)(resources.GetObject("for46.Enabled")));
			this.for46.Font = ((System.Drawing.Font)(resources.GetObject("for46.Font")));
			this.for46.Image = ((System.Drawing.Image)(resources.GetObject("for46.Image")));
			this.for46.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for46.ImageAlign")));
			this.for46.ImageIndex = ((int)(resources.GetObject("for46.ImageIndex")));
			this.for46.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("for46.ImeMode")));
			this.for46.Location = ((System.Drawing.Point)(resources.GetObject("for46.Location")));
			this.for46.Name = "for46";
			this.for46.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("for46.RightToLeft")));
			this.for46.Size = ((System.Drawing.Size)(resources.GetObject("for46.Size")));
			this.for46.TabIndex = ((int)(resources.GetObject("for46.TabIndex")));
			this.for46.Text = resources.GetString("for46.Text");
			this.for46.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("for46.TextAlign")));
			this.for46.Visible = ((bool)(resources.GetObject("for46.Visible")));
			// 
			// label22
			// 
			this.label22.AccessibleDescription = ((string)(resources.GetObject("label22.AccessibleDescription")));
			this.label22.AccessibleName = ((string)(resources.GetObject("label22.AccessibleName")));
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label22.Anchor")));
			this.label22.AutoSize = ((bool)(resources.GetObject("label22.AutoSize")));
			this.label22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label22.Dock")));
			this.label22.Enabled = ((bool)(resources.GetObject("label22.Enabled")));
			this.label22.Font = ((System.Drawing.Font)(resources.GetObject("label22.Font")));
			this.label22.Image = ((System.Drawing.Image)(resources.GetObject("label22.Image")));
			this.label22.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label22.ImageAlign")));
			this.label22.ImageIndex = ((int)(resources.GetObject("label22.ImageIndex")));
			this.label22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label22.ImeMode")));
			this.label22.Location = ((System.Drawing.Point)(resources.GetObject("label22.Location")));
			this.label22.Name = "label22";
			this.label22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label22.RightToLeft")));
			this.label22.Size = ((System.Drawing.Size)(resources.GetObject("label22.Size")));
			this.label22.TabIndex = ((int)(resources.GetObject("label22.TabIndex")));
			this.label22.Text = resources.GetString("label22.Text");
			this.label22.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label22.TextAlign")));
			this.label22.Visible = ((bool)(resources.GetObject("label22.Visible")));
			// 
			// label14
			// 
			this.label14.AccessibleDescription = ((string)(resources.GetObject("label14.AccessibleDescription")));
			this.label14.AccessibleName = ((string)(resources.GetObject("label14.AccessibleName")));
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label14.Anchor")));
			this.label14.AutoSize = ((bool)(resources.GetObject("label14.AutoSize")));
			this.label14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label14.Dock")));
			this.label14.Enabled = ((bool)(resources.GetObject("label14.Enabled")));
			this.label14.Font = ((System.Drawing.Font)(resources.GetObject("label14.Font")));
			this.label14.Image = ((System.Drawing.Image)(resources.GetObject("label14.Image")));
			this.label14.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label14.ImageAlign")));
			this.label14.ImageIndex = ((int)(resources.GetObject("label14.ImageIndex")));
			this.label14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label14.ImeMode")));
			this.label14.Location = ((System.Drawing.Point)(resources.GetObject("label14.Location")));
			this.label14.Name = "label14";
			this.label14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label14.RightToLeft")));
			this.label14.Size = ((System.Drawing.Size)(resources.GetObject("label14.Size")));
			this.label14.TabIndex = ((int)(resources.GetObject("label14.TabIndex")));
			this.label14.Text = resources.GetString("label14.Text");
			this.label14.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label14.TextAlign")));
			this.label14.Visible = ((bool)(resources.GetObject("label14.Visible")));
			// 
			// label13
			// 
			this.label13.AccessibleDescription = ((string)(resources.GetObject("label13.AccessibleDescription")));
			this.label13.AccessibleName = ((string)(resources.GetObject("label13.AccessibleName")));
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label13.Anchor")));
			this.label13.AutoSize = ((bool)(resources.GetObject("label13.AutoSize")));
			this.label13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label13.Dock")));
			this.label13.Enabled = ((bool)(resources.GetObject("label13.Enabled")));
			this.label13.Font = ((System.Drawing.Font)(resources.GetObject("label13.Font")));
			this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
			this.label13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.ImageAlign")));
			this.label13.ImageIndex = ((int)(resources.GetObject("label13.ImageIndex")));
			this.label13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label13.ImeMode")));
			this.label13.Location = ((System.Drawing.Point)(resources.GetObject("label13.Location")));
			this.label13.Name = "label13";
			this.label13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label13.RightToLeft")));
			this.label13.Size = ((System.Drawing.Size)(resources.GetObject("label13.Size")));
			this.label13.TabIndex = ((int)(resources.GetObject("label13.TabIndex")));
			this.label13.Text = resources.GetString("label13.Text");
			this.label13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.TextAlign")));
			this.label13.Visible = ((bool)(resources.GetObject("label13.Visible")));
			// 
			// label12
			// 
			this.label12.AccessibleDescription = ((string)(resources.GetObject("label12.AccessibleDescription")));
			this.label12.AccessibleName = ((string)(resources.GetObject("label12.AccessibleName")));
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
			this.label12.Visible = ((bool)(resources.GetObject("label12.Visible")));
			// 
			// label11
			// 
			this.label11.AccessibleDescription = ((string)(resources.GetObject("label11.AccessibleDescription")));
			this.label11.AccessibleName = ((string)(resources.GetObject("label11.AccessibleName")));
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
			this.label11.Visible = ((bool)(resources.GetObject("label11.Visible")));
			// 
			// Text3
			// 
			this.Text3.AcceptsReturn = true;
			this.Text3.AccessibleDescription = ((string)(resources.GetObject("Text3.AccessibleDescription")));
			this.Text3.AccessibleName = ((string)(resources.GetObject("Text3.AccessibleName")));
			this.Text3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Text3.Anchor")));
			this.Text3.AutoSize = ((bool)(resources.GetObject("Text3.AutoSize")));
			this.Text3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Text3.BackgroundImage")));
			this.Text3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Text3.Dock")));
			this.Text3.Enabled = ((bool)(resources.GetObject("Text3.Enabled")));
			this.Text3.Font = ((System.Drawing.Font)(resources.GetObject("Text3.Font")));
			this.Text3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Text3.ImeMode")));
			this.Text3.Location = ((System.Drawing.Point)(resources.GetObject("Text3.Location")));
			this.Text3.MaxLength = ((int)(resources.GetObject("Text3.MaxLength")));
			this.Text3.Multiline = ((bool)(resources.GetObject("Text3.Multiline")));
			this.Text3.Name = "Text3";
			this.Text3.PasswordChar = ((char)(resources.GetObject("Text3.PasswordChar")));
			this.Text3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Text3.RightToLeft")));
			this.Text3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Text3.ScrollBars")));
			this.Text3.Size = ((System.Drawing.Size)(resources.GetObject("Text3.Size")));
			this.Text3.TabIndex = ((int)(resources.GetObject("Text3.TabIndex")));
			this.Text3.Text = resources.GetString("Text3.Text");
			this.Text3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Text3.TextAlign")));
			this.Text3.Visible = ((bool)(resources.GetObject("Text3.Visible")));
			this.Text3.WordWrap = ((bool)(resources.GetObject("Text3.WordWrap")));
			// 
			// Text2
			// 
			this.Text2.AcceptsReturn = true;
			this.Text2.AccessibleDescription = ((string)(resources.GetObject("Text2.AccessibleDescription")));
			this.Text2.AccessibleName = ((string)(resources.GetObject("Text2.AccessibleName")));
			this.Text2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Text2.Anchor")));
			this.Text2.AutoSize = ((bool)(resources.GetObject("Text2.AutoSize")));
			this.Text2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Text2.BackgroundImage")));
			this.Text2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Text2.Dock")));
			this.Text2.Enabled = ((bool)(resources.GetObject("Text2.Enabled")));
			this.Text2.Font = ((System.Drawing.Font)(resources.GetObject("Text2.Font")));
			this.Text2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Text2.ImeMode")));
			this.Text2.Location = ((System.Drawing.Point)(resources.GetObject("Text2.Location")));
			this.Text2.MaxLength = ((int)(resources.GetObject("Text2.MaxLength")));
			this.Text2.Multiline = ((bool)(resources.GetObject("Text2.Multiline")));
			this.Text2.Name = "Text2";
			this.Text2.PasswordChar = ((char)(resources.GetObject("Text2.PasswordChar")));
			this.Text2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Text2.RightToLeft")));
			this.Text2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Text2.ScrollBars")));
			this.Text2.Size = ((System.Drawing.Size)(resources.GetObject("Text2.Size")));
			this.Text2.TabIndex = ((int)(resources.GetObject("Text2.TabIndex")));
			this.Text2.Text = resources.GetString("Text2.Text");
			this.Text2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Text2.TextAlign")));
			this.Text2.Visible = ((bool)(resources.GetObject("Text2.Visible")));
			this.Text2.WordWrap = ((bool)(resources.GetObject("Text2.WordWrap")));
			// 
			// Text1
			// 
			this.Text1.AcceptsReturn = true;
			this.Text1.AccessibleDescription = ((string)(resources.GetObject("Text1.AccessibleDescription")));
			this.Text1.AccessibleName = ((string)(resources.GetObject("Text1.AccessibleName")));
			this.Text1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Text1.Anchor")));
			this.Text1.AutoSize = ((bool)(resources.GetObject("Text1.AutoSize")));
			this.Text1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Text1.BackgroundImage")));
			this.Text1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Text1.Dock")));
			this.Text1.Enabled = ((bool)(resources.GetObject("Text1.Enabled")));
			this.Text1.Font = ((System.Drawing.Font)(resources.GetObject("Text1.Font")));
			this.Text1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Text1.ImeMode")));
			this.Text1.Location = ((System.Drawing.Point)(resources.GetObject("Text1.Location")));
			this.Text1.MaxLength = ((int)(resources.GetObject("Text1.MaxLength")));
			this.Text1.Multiline = ((bool)(resources.GetObject("Text1.Multiline")));
			this.Text1.Name = "Text1";
			this.Text1.PasswordChar = ((char)(resources.GetObject("Text1.PasswordChar")));
			this.Text1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Text1.RightToLeft")));
			this.Text1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Text1.ScrollBars")));
			this.Text1.Size = ((System.Drawing.Size)(resources.GetObject("Text1.Size")));
			this.Text1.TabIndex = ((int)(resources.GetObject("Text1.TabIndex")));
			this.Text1.Text = resources.GetString("Text1.Text");
			this.Text1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Text1.TextAlign")));
			this.Text1.Visible = ((bool)(resources.GetObject("Text1.Visible")));
			this.Text1.WordWrap = ((bool)(resources.GetObject("Text1.WordWrap")));
			// 
			// Shape1
			// 
			this.Shape1.AccessibleDescription = ((string)(resources.GetObject("Shape1.AccessibleDescription")));
			this.Shape1.AccessibleName = ((string)(resources.GetObject("Shape1.AccessibleName")));
			this.Shape1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Shape1.Anchor")));
			this.Shape1.AutoSize = ((bool)(resources.GetObject("Shape1.AutoSize")));
			this.Shape1.BackColor = System.Drawing.Color.White;
			this.Shape1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Shape1.Dock")));
			this.Shape1.Enabled = ((bool)(resources.GetObject("Shape1.Enabled")));
			this.Shape1.Font = ((System.Drawing.Font)(resources.GetObject("Shape1.Font")));
			this.Shape1.Image = ((System.Drawing.Image)(resources.GetObject("Shape1.Image")));
			this.Shape1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Shape1.ImageAlign")));
			this.Shape1.ImageIndex = ((int)(resources.GetObject("Shape1.ImageIndex")));
			this.Shape1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Shape1.ImeMode")));
			this.Shape1.Location = ((System.Drawing.Point)(resources.GetObject("Shape1.Location")));
			this.Shape1.Name = "Shape1";
			this.Shape1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Shape1.RightToLeft")));
			this.Shape1.Size = ((System.Drawing.Size)(resources.GetObject("Shape1.Size")));
			this.Shape1.TabIndex = ((int)(resources.GetObject("Shape1.TabIndex")));
			this.Shape1.Text = resources.GetString("Shape1.Text");
			this.Shape1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Shape1.TextAlign")));
			this.Shape1.Visible = ((bool)(resources.GetObject("Shape1.Visible")));
			// 
			// label15
			// 
			this.label15.AccessibleDescription = ((string)(resources.GetObject("label15.AccessibleDescription")));
			this.label15.AccessibleName = ((string)(resources.GetObject("label15.AccessibleName")));
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label15.Anchor")));
			this.label15.AutoSize = ((bool)(resources.GetObject("label15.AutoSize")));
			this.label15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label15.Dock")));
			this.label15.Enabled = ((bool)(resources.GetObject("label15.Enabled")));
			this.label15.Font = ((System.Drawing.Font)(resources.GetObject("label15.Font")));
			this.label15.Image = ((System.Drawing.Image)(resources.GetObject("label15.Image")));
			this.label15.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label15.ImageAlign")));
			this.label15.ImageIndex = ((int)(resources.GetObject("label15.ImageIndex")));
			this.label15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label15.ImeMode")));
			this.label15.Location = ((System.Drawing.Point)(resources.GetObject("label15.Location")));
			this.label15.Name = "label15";
			this.label15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label15.RightToLeft")));
			this.label15.Size = ((System.Drawing.Size)(resources.GetObject("label15.Size")));
			this.label15.TabIndex = ((int)(resources.GetObject("label15.TabIndex")));
			this.label15.Text = resources.GetString("label15.Text");
			this.label15.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label15.TextAlign")));
			this.label15.Visible = ((bool)(resources.GetObject("label15.Visible")));
			// 
			// label84
			// 
			this.label84.AccessibleDescription = ((string)(resources.GetObject("label84.AccessibleDescription")));
			this.label84.AccessibleName = ((string)(resources.GetObject("label84.AccessibleName")));
			this.label84.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label84.Anchor")));
			this.label84.AutoSize = ((bool)(resources.GetObject("label84.AutoSize")));
			this.label84.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label84.Dock")));
			this.label84.Enabled = ((bool)(resources.GetObject("label84.Enabled")));
			this.label84.Font = ((System.Drawing.Font)(resources.GetObject("label84.Font")));
			this.label84.Image = ((System.Drawing.Image)(resources.GetObject("label84.Image")));
			this.label84.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label84.ImageAlign")));
			this.label84.ImageIndex = ((int)(resources.GetObject("label84.ImageIndex")));
			this.label84.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label84.ImeMode")));
			this.label84.Location = ((System.Drawing.Point)(resources.GetObject("label84.Location")));
			this.label84.Name = "label84";
			this.label84.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label84.RightToLeft")));
			this.label84.Size = ((System.Drawing.Size)(resources.GetObject("label84.Size")));
			this.label84.TabIndex = ((int)(resources.GetObject("label84.TabIndex")));
			this.label84.Text = resources.GetString("label84.Text");
			this.label84.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label84.TextAlign")));
			this.label84.Visible = ((bool)(resources.GetObject("label84.Visible")));
			// 
			// label83
			// 
			this.label83.AccessibleDescription = ((string)(resources.GetObject("label83.AccessibleDescription")));
			this.label83.AccessibleName = ((string)(resources.GetObject("label83.AccessibleName")));
			this.label83.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label83.Anchor")));
			this.label83.AutoSize = ((bool)(resources.GetObject("label83.AutoSize")));
			this.label83.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label83.Dock")));
			this.label83.Enabled = ((bool)(resources.GetObject("label83.Enabled")));
			this.label83.Font = ((System.Drawing.Font)(resources.GetObject("label83.Font")));
			this.label83.Image = ((System.Drawing.Image)(resources.GetObject("label83.Image")));
			this.label83.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label83.ImageAlign")));
			this.label83.ImageIndex = ((int)(resources.GetObject("label83.ImageIndex")));
			this.label83.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label83.ImeMode")));
			this.label83.Location = ((System.Drawing.Point)(resources.GetObject("label83.Location")));
			this.label83.Name = "label83";
			this.label83.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label83.RightToLeft")));
			this.label83.Size = ((System.Drawing.Size)(resources.GetObject("label83.Size")));
			this.label83.TabIndex = ((int)(resources.GetObject("label83.TabIndex")));
			this.label83.Text = resources.GetString("label83.Text");
			this.label83.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label83.TextAlign")));
			this.label83.Visible = ((bool)(resources.GetObject("label83.Visible")));
			// 
			// label85
			// 
			this.label85.AccessibleDescription = ((string)(resources.GetObject("label85.AccessibleDescription")));
			this.label85.AccessibleName = ((string)(resources.GetObject("label85.AccessibleName")));
			this.label85.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label85.Anchor")));
			this.label85.AutoSize = ((bool)(resources.GetObject("label85.AutoSize")));
			this.label85.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label85.Dock")));
			this.label85.Enabled = ((bool)(resources.GetObject("label85.Enabled")));
			this.label85.Font = ((System.Drawing.Font)(resources.GetObject("label85.Font")));
			this.label85.Image = ((System.Drawing.Image)(resources.GetObject("label85.Image")));
			this.label85.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label85.ImageAlign")));
			this.label85.ImageIndex = ((int)(resources.GetObject("label85.ImageIndex")));
			this.label85.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label85.ImeMode")));
			this.label85.Location = ((System.Drawing.Point)(resources.GetObject("label85.Location")));
			this.label85.Name = "label85";
			this.label85.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label85.RightToLeft")));
			this.label85.Size = ((System.Drawing.Size)(resources.GetObject("label85.Size")));
			this.label85.TabIndex = ((int)(resources.GetObject("label85.TabIndex")));
			this.label85.Text = resources.GetString("label85.Text");
			this.label85.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label85.TextAlign")));
			this.label85.Visible = ((bool)(resources.GetObject("label85.Visible")));
			// 
			// label82
			// 
			this.label82.AccessibleDescription = ((string)(resources.GetObject("label82.AccessibleDescription")));
			this.label82.AccessibleName = ((string)(resources.GetObject("label82.AccessibleName")));
			this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label82.Anchor")));
			this.label82.AutoSize = ((bool)(resources.GetObject("label82.AutoSize")));
			this.label82.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label82.Dock")));
			this.label82.Enabled = ((bool)(resources.GetObject("label82.Enabled")));
			this.label82.Font = ((System.Drawing.Font)(resources.GetObject("label82.Font")));
			this.label82.Image = ((System.Drawing.Image)(resources.GetObject("label82.Image")));
			this.label82.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label82.ImageAlign")));
			this.label82.ImageIndex = ((int)(resources.GetObject("label82.ImageIndex")));
			this.label82.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label82.ImeMode")));
			this.label82.Location = ((System.Drawing.Point)(resources.GetObject("label82.Location")));
			this.label82.Name = "label82";
			this.label82.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label82.RightToLeft")));
			this.label82.Size = ((System.Drawing.Size)(resources.GetObject("label82.Size")));
			this.label82.TabIndex = ((int)(resources.GetObject("label82.TabIndex")));
			this.label82.Text = resources.GetString("label82.Text");
			this.label82.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label82.TextAlign")));
			this.label82.Visible = ((bool)(resources.GetObject("label82.Visible")));
			// 
			// label81
			// 
			this.label81.AccessibleDescription = ((string)(resources.GetObject("label81.AccessibleDescription")));
			this.label81.AccessibleName = ((string)(resources.GetObject("label81.AccessibleName")));
			this.label81.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label81.Anchor")));
			this.label81.AutoSize = ((bool)(resources.GetObject("label81.AutoSize")));
			this.label81.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label81.Dock")));
			this.label81.Enabled = ((bool)(resources.GetObject("label81.Enabled")));
			this.label81.Font = ((System.Drawing.Font)(resources.GetObject("label81.Font")));
			this.label81.Image = ((System.Drawing.Image)(resources.GetObject("label81.Image")));
			this.label81.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label81.ImageAlign")));
			this.label81.ImageIndex = ((int)(resources.GetObject("label81.ImageIndex")));
			this.label81.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label81.ImeMode")));
			this.label81.Location = ((System.Drawing.Point)(resources.GetObject("label81.Location")));
			this.label81.Name = "label81";
			this.label81.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label81.RightToLeft")));
			this.label81.Size = ((System.Drawing.Size)(resources.GetObject("label81.Size")));
			this.label81.TabIndex = ((int)(resources.GetObject("label81.TabIndex")));
			this.label81.Text = resources.GetString("label81.Text");
			this.label81.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label81.TextAlign")));
			this.label81.Visible = ((bool)(resources.GetObject("label81.Visible")));
			// 
			// label80
			// 
			this.label80.AccessibleDescription = ((string)(resources.GetObject("label80.AccessibleDescription")));
			this.label80.AccessibleName = ((string)(resources.GetObject("label80.AccessibleName")));
			this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label80.Anchor")));
			this.label80.AutoSize = ((bool)(resources.GetObject("label80.AutoSize")));
			this.label80.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label80.Dock")));
			this.label80.Enabled = ((bool)(resources.GetObject("label80.Enabled")));
			this.label80.Font = ((System.Drawing.Font)(resources.GetObject("label80.Font")));
			this.label80.Image = ((System.Drawing.Image)(resources.GetObject("label80.Image")));
			this.label80.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label80.ImageAlign")));
			this.label80.ImageIndex = ((int)(resources.GetObject("label80.ImageIndex")));
			this.label80.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label80.ImeMode")));
			this.label80.Location = ((System.Drawing.Point)(resources.GetObject("label80.Location")));
			this.label80.Name = "label80";
			this.label80.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label80.RightToLeft")));
			this.label80.Size = ((System.Drawing.Size)(resources.GetObject("label80.Size")));
			this.label80.TabIndex = ((int)(resources.GetObject("label80.TabIndex")));
			this.label80.Text = resources.GetString("label80.Text");
			this.label80.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label80.TextAlign")));
			this.label80.Visible = ((bool)(resources.GetObject("label80.Visible")));
			// 
			// label71
			// 
			this.label71.AccessibleDescription = ((string)(resources.GetObject("label71.AccessibleDescription")));
			this.label71.AccessibleName = ((string)(resources.GetObject("label71.AccessibleName")));
			this.label71.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label71.Anchor")));
			this.label71.AutoSize = ((bool)(resources.GetObject("label71.AutoSize")));
			this.label71.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label71.Dock")));
			this.label71.Enabled = ((bool)(resources.GetObject("label71.Enabled")));
			this.label71.Font = ((System.Drawing.Font)(resources.GetObject("label71.Font")));
			this.label71.Image = ((System.Drawing.Image)(resources.GetObject("label71.Image")));
			this.label71.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label71.ImageAlign")));
			this.label71.ImageIndex = ((int)(resources.GetObject("label71.ImageIndex")));
			this.label71.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label71.ImeMode")));
			this.label71.Location = ((System.Drawing.Point)(resources.GetObject("label71.Location")));
			this.label71.Name = "label71";
			this.label71.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label71.RightToLeft")));
			this.label71.Size = ((System.Drawing.Size)(resources.GetObject("label71.Size")));
			this.label71.TabIndex = ((int)(resources.GetObject("label71.TabIndex")));
			this.label71.Text = resources.GetString("label71.Text");
			this.label71.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label71.TextAlign")));
			this.label71.Visible = ((bool)(resources.GetObject("label71.Visible")));
			// 
			// label70
			// 
			this.label70.AccessibleDescription = ((string)(resources.GetObject("label70.AccessibleDescription")));
			this.label70.AccessibleName = ((string)(resources.GetObject("label70.AccessibleName")));
			this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label70.Anchor")));
			this.label70.AutoSize = ((bool)(resources.GetObject("label70.AutoSize")));
			this.label70.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label70.Dock")));
			this.label70.Enabled = ((bool)(resources.GetObject("label70.Enabled")));
			this.label70.Font = ((System.Drawing.Font)(resources.GetObject("label70.Font")));
			this.label70.Image = ((System.Drawing.Image)(resources.GetObject("label70.Image")));
			this.label70.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label70.ImageAlign")));
			this.label70.ImageIndex = ((int)(resources.GetObject("label70.ImageIndex")));
			this.label70.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label70.ImeMode")));
			this.label70.Location = ((System.Drawing.Point)(resources.GetObject("label70.Location")));
			this.label70.Name = "label70";
			this.label70.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label70.RightToLeft")));
			this.label70.Size = ((System.Drawing.Size)(resources.GetObject("label70.Size")));
			this.label70.TabIndex = ((int)(resources.GetObject("label70.TabIndex")));
			this.label70.Text = resources.GetString("label70.Text");
			this.label70.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label70.TextAlign")));
			this.label70.Visible = ((bool)(resources.GetObject("label70.Visible")));
			// 
			// label36
			// 
			this.label36.AccessibleDescription = ((string)(resources.GetObject("label36.AccessibleDescription")));
			this.label36.AccessibleName = ((string)(resources.GetObject("label36.AccessibleName")));
			this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label36.Anchor")));
			this.label36.AutoSize = ((bool)(resources.GetObject("label36.AutoSize")));
			this.label36.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label36.Dock")));
			this.label36.Enabled = ((bool)(resources.GetObject("label36.Enabled")));
			this.label36.Font = ((System.Drawing.Font)(resources.GetObject("label36.Font")));
			this.label36.Image = ((System.Drawing.Image)(resources.GetObject("label36.Image")));
			this.label36.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label36.ImageAlign")));
			this.label36.ImageIndex = ((int)(resources.GetObject("label36.ImageIndex")));
			this.label36.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label36.ImeMode")));
			this.label36.Location = ((System.Drawing.Point)(resources.GetObject("label36.Location")));
			this.label36.Name = "label36";
			this.label36.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label36.RightToLeft")));
			this.label36.Size = ((System.Drawing.Size)(resources.GetObject("label36.Size")));
			this.label36.TabIndex = ((int)(resources.GetObject("label36.TabIndex")));
			this.label36.Text = resources.GetString("label36.Text");
			this.label36.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label36.TextAlign")));
			this.label36.Visible = ((bool)(resources.GetObject("label36.Visible")));
			// 
			// label63
			// 
			this.label63.AccessibleDescription = ((string)(resources.GetObject("label63.AccessibleDescription")));
			this.label63.AccessibleName = ((string)(resources.GetObject("label63.AccessibleName")));
			this.label63.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label63.Anchor")));
			this.label63.AutoSize = ((bool)(resources.GetObject("label63.AutoSize")));
			this.label63.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label63.Dock")));
			this.label63.Enabled = ((bool)(resources.GetObject("label63.Enabled")));
			this.label63.Font = ((System.Drawing.Font)(resources.GetObject("label63.Font")));
			this.label63.Image = ((System.Drawing.Image)(resources.GetObject("label63.Image")));
			this.label63.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label63.ImageAlign")));
			this.label63.ImageIndex = ((int)(resources.GetObject("label63.ImageIndex")));
			this.label63.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label63.ImeMode")));
			this.label63.Location = ((System.Drawing.Point)(resources.GetObject("label63.Location")));
			this.label63.Name = "label63";
			this.label63.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label63.RightToLeft")));
			this.label63.Size = ((System.Drawing.Size)(resources.GetObject("label63.Size")));
			this.label63.TabIndex = ((int)(resources.GetObject("label63.TabIndex")));
			this.label63.Text = resources.GetString("label63.Text");
			this.label63.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label63.TextAlign")));
			this.label63.Visible = ((bool)(resources.GetObject("label63.Visible")));
			// 
			// label62
			// 
			this.label62.AccessibleDescription = ((string)(resources.GetObject("label62.AccessibleDescription")));
			this.label62.AccessibleName = ((string)(resources.GetObject("label62.AccessibleName")));
			this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label62.Anchor")));
			this.label62.AutoSize = ((bool)(resources.GetObject("label62.AutoSize")));
			this.label62.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label62.Dock")));
			this.label62.Enabled = ((bool)(resources.GetObject("label62.Enabled")));
			this.label62.Font = ((System.Drawing.Font)(resources.GetObject("label62.Font")));
			this.label62.Image = ((System.Drawing.Image)(resources.GetObject("label62.Image")));
			this.label62.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label62.ImageAlign")));
			this.label62.ImageIndex = ((int)(resources.GetObject("label62.ImageIndex")));
			this.label62.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label62.ImeMode")));
			this.label62.Location = ((System.Drawing.Point)(resources.GetObject("label62.Location")));
			this.label62.Name = "label62";
			this.label62.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label62.RightToLeft")));
			this.label62.Size = ((System.Drawing.Size)(resources.GetObject("label62.Size")));
			this.label62.TabIndex = ((int)(resources.GetObject("label62.TabIndex")));
			this.label62.Text = resources.GetString("label62.Text");
			this.label62.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label62.TextAlign")));
			this.label62.Visible = ((bool)(resources.GetObject("label62.Visible")));
			// 
			// label61
			// 
			this.label61.AccessibleDescription = ((string)(resources.GetObject("label61.AccessibleDescription")));
			this.label61.AccessibleName = ((string)(resources.GetObject("label61.AccessibleName")));
			this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label61.Anchor")));
			this.label61.AutoSize = ((bool)(resources.GetObject("label61.AutoSize")));
			this.label61.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label61.Dock")));
			this.label61.Enabled = ((bool)(resources.GetObject("label61.Enabled")));
			this.label61.Font = ((System.Drawing.Font)(resources.GetObject("label61.Font")));
			this.label61.Image = ((System.Drawing.Image)(resources.GetObject("label61.Image")));
			this.label61.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label61.ImageAlign")));
			this.label61.ImageIndex = ((int)(resources.GetObject("label61.ImageIndex")));
			this.label61.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label61.ImeMode")));
			this.label61.Location = ((System.Drawing.Point)(resources.GetObject("label61.Location")));
			this.label61.Name = "label61";
			this.label61.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label61.RightToLeft")));
			this.label61.Size = ((System.Drawing.Size)(resources.GetObject("label61.Size")));
			this.label61.TabIndex = ((int)(resources.GetObject("label61.TabIndex")));
			this.label61.Text = resources.GetString("label61.Text");
			this.label61.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label61.TextAlign")));
			this.label61.Visible = ((bool)(resources.GetObject("label61.Visible")));
			// 
			// label60
			// 
			this.label60.AccessibleDescription = ((string)(resources.GetObject("label60.AccessibleDescription")));
			this.label60.AccessibleName = ((string)(resources.GetObject("label60.AccessibleName")));
			this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label60.Anchor")));
			this.label60.AutoSize = ((bool)(resources.GetObject("label60.AutoSize")));
			this.label60.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label60.Dock")));
			this.label60.Enabled = ((bool)(resources.GetObject("label60.Enabled")));
			this.label60.Font = ((System.Drawing.Font)(resources.GetObject("label60.Font")));
			this.label60.Image = ((System.Drawing.Image)(resources.GetObject("label60.Image")));
			this.label60.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label60.ImageAlign")));
			this.label60.ImageIndex = ((int)(resources.GetObject("label60.ImageIndex")));
			this.label60.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label60.ImeMode")));
			this.label60.Location = ((System.Drawing.Point)(resources.GetObject("label60.Location")));
			this.label60.Name = "label60";
			this.label60.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label60.RightToLeft")));
			this.label60.Size = ((System.Drawing.Size)(resources.GetObject("label60.Size")));
			this.label60.TabIndex = ((int)(resources.GetObject("label60.TabIndex")));
			this.label60.Text = resources.GetString("label60.Text");
			this.label60.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label60.TextAlign")));
			this.label60.Visible = ((bool)(resources.GetObject("label60.Visible")));
			// 
			// label41
			// 
			this.label41.AccessibleDescription = ((string)(resources.GetObject("label41.AccessibleDescription")));
			this.label41.AccessibleName = ((string)(resources.GetObject("label41.AccessibleName")));
			this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label41.Anchor")));
			this.label41.AutoSize = ((bool)(resources.GetObject("label41.AutoSize")));
			this.label41.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label41.Dock")));
			this.label41.Enabled = ((bool)(resources.GetObject("label41.Enabled")));
			this.label41.Font = ((System.Drawing.Font)(resources.GetObject("label41.Font")));
			this.label41.Image = ((System.Drawing.Image)(resources.GetObject("label41.Image")));
			this.label41.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label41.ImageAlign")));
			this.label41.ImageIndex = ((int)(resources.GetObject("label41.ImageIndex")));
			this.label41.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label41.ImeMode")));
			this.label41.Location = ((System.Drawing.Point)(resources.GetObject("label41.Location")));
			this.label41.Name = "label41";
			this.label41.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label41.RightToLeft")));
			this.label41.Size = ((System.Drawing.Size)(resources.GetObject("label41.Size")));
			this.label41.TabIndex = ((int)(resources.GetObject("label41.TabIndex")));
			this.label41.Text = resources.GetString("label41.Text");
			this.label41.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label41.TextAlign")));
			this.label41.Visible = ((bool)(resources.GetObject("label41.Visible")));
			// 
			// label42
			// 
			this.label42.AccessibleDescription = ((string)(resources.GetObject("label42.AccessibleDescription")));
			this.label42.AccessibleName = ((string)(resources.GetObject("label42.AccessibleName")));
			this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label42.Anchor")));
			this.label42.AutoSize = ((bool)(resources.GetObject("label42.AutoSize")));
			this.label42.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label42.Dock")));
			this.label42.Enabled = ((bool)(resources.GetObject("label42.Enabled")));
			this.label42.Font = ((System.Drawing.Font)(resources.GetObject("label42.Font")));
			this.label42.Image = ((System.Drawing.Image)(resources.GetObject("label42.Image")));
			this.label42.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label42.ImageAlign")));
			this.label42.ImageIndex = ((int)(resources.GetObject("label42.ImageIndex")));
			this.label42.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label42.ImeMode")));
			this.label42.Location = ((System.Drawing.Point)(resources.GetObject("label42.Location")));
			this.label42.Name = "label42";
			this.label42.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label42.RightToLeft")));
			this.label42.Size = ((System.Drawing.Size)(resources.GetObject("label42.Size")));
			this.label42.TabIndex = ((int)(resources.GetObject("label42.TabIndex")));
			this.label42.Text = resources.GetString("label42.Text");
			this.label42.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label42.TextAlign")));
			this.label42.Visible = ((bool)(resources.GetObject("label42.Visible")));
			// 
			// label43
			// 
			this.label43.AccessibleDescription = ((string)(resources.GetObject("label43.AccessibleDescription")));
			this.label43.AccessibleName = ((string)(resources.GetObject("label43.AccessibleName")));
			this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label43.Anchor")));
			this.label43.AutoSize = ((bool)(resources.GetObject("label43.AutoSize")));
			this.label43.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label43.Dock")));
			this.label43.Enabled = ((bool)(resources.GetObject("label43.Enabled")));
			this.label43.Font = ((System.Drawing.Font)(resources.GetObject("label43.Font")));
			this.label43.Image = ((System.Drawing.Image)(resources.GetObject("label43.Image")));
			this.label43.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label43.ImageAlign")));
			this.label43.ImageIndex = ((int)(resources.GetObject("label43.ImageIndex")));
			this.label43.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label43.ImeMode")));
			this.label43.Location = ((System.Drawing.Point)(resources.GetObject("label43.Location")));
			this.label43.Name = "label43";
			this.label43.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label43.RightToLeft")));
			this.label43.Size = ((System.Drawing.Size)(resources.GetObject("label43.Size")));
			this.label43.TabIndex = ((int)(resources.GetObject("label43.TabIndex")));
			this.label43.Text = resources.GetString("label43.Text");
			this.label43.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label43.TextAlign")));
			this.label43.Visible = ((bool)(resources.GetObject("label43.Visible")));
			// 
			// label44
			// 
			this.label44.AccessibleDescription = ((string)(resources.GetObject("label44.AccessibleDescription")));
			this.label44.AccessibleName = ((string)(resources.GetObject("label44.AccessibleName")));
			this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label44.Anchor")));
			this.label44.AutoSize = ((bool)(resources.GetObject("label44.AutoSize")));
			this.label44.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label44.Dock")));
			this.label44.Enabled = ((bool)(resources.GetObject("label44.Enabled")));
			this.label44.Font = ((System.Drawing.Font)(resources.GetObject("label44.Font")));
			this.label44.Image = ((System.Drawing.Image)(resources.GetObject("label44.Image")));
			this.label44.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label44.ImageAlign")));
			this.label44.ImageIndex = ((int)(resources.GetObject("label44.ImageIndex")));
			this.label44.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label44.ImeMode")));
			this.label44.Location = ((System.Drawing.Point)(resources.GetObject("label44.Location")));
			this.label44.Name = "label44";
			this.label44.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label44.RightToLeft")));
			this.label44.Size = ((System.Drawing.Size)(resources.GetObject("label44.Size")));
			this.label44.TabIndex = ((int)(resources.GetObject("label44.TabIndex")));
			this.label44.Text = resources.GetString("label44.Text");
			this.label44.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label44.TextAlign")));
			this.label44.Visible = ((bool)(resources.GetObject("label44.Visible")));
			// 
			// label45
			// 
			this.label45.AccessibleDescription = ((string)(resources.GetObject("label45.AccessibleDescription")));
			this.label45.AccessibleName = ((string)(resources.GetObject("label45.AccessibleName")));
			this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label45.Anchor")));
			this.label45.AutoSize = ((bool)(resources.GetObject("label45.AutoSize")));
			this.label45.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label45.Dock")));
			this.label45.Enabled = ((bool)(resources.GetObject("label45.Enabled")));
			this.label45.Font = ((System.Drawing.Font)(resources.GetObject("label45.Font")));
			this.label45.Image = ((System.Drawing.Image)(resources.GetObject("label45.Image")));
			this.label45.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label45.ImageAlign")));
			this.label45.ImageIndex = ((int)(resources.GetObject("label45.ImageIndex")));
			this.label45.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label45.ImeMode")));
			this.label45.Location = ((System.Drawing.Point)(resources.GetObject("label45.Location")));
			this.label45.Name = "label45";
			this.label45.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label45.RightToLeft")));
			this.label45.Size = ((System.Drawing.Size)(resources.GetObject("label45.Size")));
			this.label45.TabIndex = ((int)(resources.GetObject("label45.TabIndex")));
			this.label45.Text = resources.GetString("label45.Text");
			this.label45.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label45.TextAlign")));
			this.label45.Visible = ((bool)(resources.GetObject("label45.Visible")));
			// 
			// label46
			// 
			this.label46.AccessibleDescription = ((string)(resources.GetObject("label46.AccessibleDescription")));
			this.label46.AccessibleName = ((string)(resources.GetObject("label46.AccessibleName")));
			this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label46.Anchor")));
			this.label46.AutoSize = ((bool)(resources.GetObject("label46.AutoSize")));
			this.label46.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label46.Dock")));
			this.label46.Enabled = ((bool)(resources.GetObject("label46.Enabled")));
			this.label46.Font = ((System.Drawing.Font)(resources.GetObject("label46.Font")));
			this.label46.Image = ((System.Drawing.Image)(resources.GetObject("label46.Image")));
			this.label46.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label46.ImageAlign")));
			this.label46.ImageIndex = ((int)(resources.GetObject("label46.ImageIndex")));
			this.label46.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label46.ImeMode")));
			this.label46.Location = ((System.Drawing.Point)(resources.GetObject("label46.Location")));
			this.label46.Name = "label46";
			this.label46.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label46.RightToLeft")));
			this.label46.Size = ((System.Drawing.Size)(resources.GetObject("label46.Size")));
			this.label46.TabIndex = ((int)(resources.GetObject("label46.TabIndex")));
			this.label46.Text = resources.GetString("label46.Text");
			this.label46.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label46.TextAlign")));
			this.label46.Visible = ((bool)(resources.GetObject("label46.Visible")));
			// 
			// label47
			// 
			this.label47.AccessibleDescription = ((string)(resources.GetObject("label47.AccessibleDescription")));
			this.label47.AccessibleName = ((string)(resources.GetObject("label47.AccessibleName")));
			this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label47.Anchor")));
			this.label47.AutoSize = ((bool)(resources.GetObject("label47.AutoSize")));
			this.label47.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label47.Dock")));
			this.label47.Enabled = ((bool)(resources.GetObject("label47.Enabled")));
			this.label47.Font = ((System.Drawing.Font)(resources.GetObject("label47.Font")));
			this.label47.Image = ((System.Drawing.Image)(resources.GetObject("label47.Image")));
			this.label47.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label47.ImageAlign")));
			this.label47.ImageIndex = ((int)(resources.GetObject("label47.ImageIndex")));
			this.label47.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label47.ImeMode")));
			this.label47.Location = ((System.Drawing.Point)(resources.GetObject("label47.Location")));
			this.label47.Name = "label47";
			this.label47.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label47.RightToLeft")));
			this.label47.Size = ((System.Drawing.Size)(resources.GetObject("label47.Size")));
			this.label47.TabIndex = ((int)(resources.GetObject("label47.TabIndex")));
			this.label47.Text = resources.GetString("label47.Text");
			this.label47.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label47.TextAlign")));
			this.label47.Visible = ((bool)(resources.GetObject("label47.Visible")));
			// 
			// label48
			// 
			this.label48.AccessibleDescription = ((string)(resources.GetObject("label48.AccessibleDescription")));
			this.label48.AccessibleName = ((string)(resources.GetObject("label48.AccessibleName")));
			this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label48.Anchor")));
			this.label48.AutoSize = ((bool)(resources.GetObject("label48.AutoSize")));
			this.label48.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label48.Dock")));
			this.label48.Enabled = ((bool)(resources.GetObject("label48.Enabled")));
			this.label48.Font = ((System.Drawing.Font)(resources.GetObject("label48.Font")));
			this.label48.Image = ((System.Drawing.Image)(resources.GetObject("label48.Image")));
			this.label48.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label48.ImageAlign")));
			this.label48.ImageIndex = ((int)(resources.GetObject("label48.ImageIndex")));
			this.label48.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label48.ImeMode")));
			this.label48.Location = ((System.Drawing.Point)(resources.GetObject("label48.Location")));
			this.label48.Name = "label48";
			this.label48.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label48.RightToLeft")));
			this.label48.Size = ((System.Drawing.Size)(resources.GetObject("label48.Size")));
			this.label48.TabIndex = ((int)(resources.GetObject("label48.TabIndex")));
			this.label48.Text = resources.GetString("label48.Text");
			this.label48.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label48.TextAlign")));
			this.label48.Visible = ((bool)(resources.GetObject("label48.Visible")));
			// 
			// List3
			// 
			this.List3.AccessibleDescription = ((string)(resources.GetObject("List3.AccessibleDescription")));
			this.List3.AccessibleName = ((string)(resources.GetObject("List3.AccessibleName")));
			this.List3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("List3.Anchor")));
			this.List3.BackColor = System.Drawing.Color.Silver;
			this.List3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("List3.BackgroundImage")));
			this.List3.ColumnWidth = ((int)(resources.GetObject("List3.ColumnWidth")));
			this.List3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("List3.Dock")));
			this.List3.Enabled = ((bool)(resources.GetObject("List3.Enabled")));
			this.List3.Font = ((System.Drawing.Font)(resources.GetObject("List3.Font")));
			this.List3.HorizontalExtent = ((int)(resources.GetObject("List3.HorizontalExtent")));
			this.List3.HorizontalScrollbar = ((bool)(resources.GetObject("List3.HorizontalScrollbar")));
			this.List3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("List3.ImeMode")));
			this.List3.IntegralHeight = ((bool)(resources.GetObject("List3.IntegralHeight")));
			this.List3.ItemHeight = ((int)(resources.GetObject("List3.ItemHeight")));
			this.List3.Location = ((System.Drawing.Point)(resources.GetObject("List3.Location")));
			this.List3.Name = "List3";
			this.List3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("List3.RightToLeft")));
			this.List3.ScrollAlwaysVisible = ((bool)(resources.GetObject("List3.ScrollAlwaysVisible")));
			this.List3.Size = ((System.Drawing.Size)(resources.GetObject("List3.Size")));
			this.List3.TabIndex = ((int)(resources.GetObject("List3.TabIndex")));
			this.List3.Visible = ((bool)(resources.GetObject("List3.Visible")));
			this.List3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List3_KeyDown);
			this.List3.LostFocus += new System.EventHandler(this.List3_LostFocus);
			this.List3.SelectedIndexChanged += new System.EventHandler(this.List3_SelectedIndexChanged);
			// 
			// List2
			// 
			this.List2.AccessibleDescription = ((string)(resources.GetObject("List2.AccessibleDescription")));
			this.List2.AccessibleName = ((string)(resources.GetObject("List2.AccessibleName")));
			this.List2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("List2.Anchor")));
			this.List2.BackColor = System.Drawing.Color.Silver;
			this.List2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("List2.BackgroundImage")));
			this.List2.ColumnWidth = ((int)(resources.GetObject("List2.ColumnWidth")));
			this.List2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("List2.Dock")));
			this.List2.Enabled = ((bool)(resources.GetObject("List2.Enabled")));
			this.List2.Font = ((System.Drawing.Font)(resources.GetObject("List2.Font")));
			this.List2.HorizontalExtent = ((int)(resources.GetObject("List2.HorizontalExtent")));
			this.List2.HorizontalScrollbar = ((bool)(resources.GetObject("List2.HorizontalScrollbar")));
			this.List2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("List2.ImeMode")));
			this.List2.IntegralHeight = ((bool)(resources.GetObject("List2.IntegralHeight")));
			this.List2.ItemHeight = ((int)(resources.GetObject("List2.ItemHeight")));
			this.List2.Location = ((System.Drawing.Point)(resources.GetObject("List2.Location")));
			this.List2.Name = "List2";
			this.List2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("List2.RightToLeft")));
			this.List2.ScrollAlwaysVisible = ((bool)(resources.GetObject("List2.ScrollAlwaysVisible")));
			this.List2.Size = ((System.Drawing.Size)(resources.GetObject("List2.Size")));
			this.List2.TabIndex = ((int)(resources.GetObject("List2.TabIndex")));
			this.List2.Visible = ((bool)(resources.GetObject("List2.Visible")));
			this.List2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List2_KeyDown);
			this.List2.LostFocus += new System.EventHandler(this.List2_LostFocus);
			this.List2.SelectedIndexChanged += new System.EventHandler(this.List2_SelectedIndexChanged);
			// 
			// List1
			// 
			this.List1.AccessibleDescription = ((string)(resources.GetObject("List1.AccessibleDescription")));
			this.List1.AccessibleName = ((string)(resources.GetObject("List1.AccessibleName")));
			this.List1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("List1.Anchor")));
			this.List1.BackColor = System.Drawing.Color.Silver;
			this.List1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("List1.BackgroundImage")));
			this.List1.ColumnWidth = ((int)(resources.GetObject("List1.ColumnWidth")));
			this.List1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("List1.Dock")));
			this.List1.Enabled = ((bool)(resources.GetObject("List1.Enabled")));
			this.List1.Font = ((System.Drawing.Font)(resources.GetObject("List1.Font")));
			this.List1.HorizontalExtent = ((int)(resources.GetObject("List1.HorizontalExtent")));
			this.List1.HorizontalScrollbar = ((bool)(resources.GetObject("List1.HorizontalScrollbar")));
			this.List1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("List1.ImeMode")));
			this.List1.IntegralHeight = ((bool)(resources.GetObject("List1.IntegralHeight")));
			this.List1.ItemHeight = ((int)(resources.GetObject("List1.ItemHeight")));
			this.List1.Location = ((System.Drawing.Point)(resources.GetObject("List1.Location")));
			this.List1.Name = "List1";
			this.List1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("List1.RightToLeft")));
			this.List1.ScrollAlwaysVisible = ((bool)(resources.GetObject("List1.ScrollAlwaysVisible")));
			this.List1.Size = ((System.Drawing.Size)(resources.GetObject("List1.Size")));
			this.List1.TabIndex = ((int)(resources.GetObject("List1.TabIndex")));
			this.List1.Visible = ((bool)(resources.GetObject("List1.Visible")));
			this.List1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List1_KeyDown);
			this.List1.LostFocus += new System.EventHandler(this.List1_LostFocus);
			this.List1.SelectedIndexChanged += new System.EventHandler(this.List1_SelectedIndexChanged);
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
			this.button1.Visible = ((bool)(resources.GetObject("button1.Visible")));
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.AccessibleDescription = ((string)(resources.GetObject("button2.AccessibleDescription")));
			this.button2.AccessibleName = ((string)(resources.GetObject("button2.AccessibleName")));
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button2.Anchor")));
			this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
			this.button2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button2.Dock")));
			this.button2.Enabled = ((bool)(resources.GetObject("button2.Enabled")));
			this.button2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button2.FlatStyle")));
			this.button2.Font = ((System.Drawing.Font)(resources.GetObject("button2.Font")));
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button2.ImageAlign")));
			this.button2.ImageIndex = ((int)(resources.GetObject("button2.ImageIndex")));
			this.button2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button2.ImeMode")));
			this.button2.Location = ((System.Drawing.Point)(resources.GetObject("button2.Location")));
			this.button2.Name = "button2";
			this.button2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button2.RightToLeft")));
			this.button2.Size = ((System.Drawing.Size)(resources.GetObject("button2.Size")));
			this.button2.TabIndex = ((int)(resources.GetObject("button2.TabIndex")));
			this.button2.Text = resources.GetString("button2.Text");
			this.button2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button2.TextAlign")));
			this.button2.Visible = ((bool)(resources.GetObject("button2.Visible")));
			this.button2.Click += new System.EventHandler(this.button2_Click);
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
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// pasar
			// 
			this.pasar.AccessibleDescription = ((string)(resources.GetObject("pasar.AccessibleDescription")));
			this.pasar.AccessibleName = ((string)(resources.GetObject("pasar.AccessibleName")));
			this.pasar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pasar.Anchor")));
			this.pasar.AutoSize = ((bool)(resources.GetObject("pasar.AutoSize")));
			this.pasar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pasar.Dock")));
			this.pasar.Enabled = ((bool)(resources.GetObject("pasar.Enabled")));
			this.pasar.Font = ((System.Drawing.Font)(resources.GetObject("pasar.Font")));
			this.pasar.Image = ((System.Drawing.Image)(resources.GetObject("pasar.Image")));
			this.pasar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pasar.ImageAlign")));
			this.pasar.ImageIndex = ((int)(resources.GetObject("pasar.ImageIndex")));
			this.pasar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pasar.ImeMode")));
			this.pasar.Location = ((System.Drawing.Point)(resources.GetObject("pasar.Location")));
			this.pasar.Name = "pasar";
			this.pasar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pasar.RightToLeft")));
			this.pasar.Size = ((System.Drawing.Size)(resources.GetObject("pasar.Size")));
			this.pasar.TabIndex = ((int)(resources.GetObject("pasar.TabIndex")));
			this.pasar.Text = resources.GetString("pasar.Text");
			this.pasar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pasar.TextAlign")));
			this.pasar.Visible = ((bool)(resources.GetObject("pasar.Visible")));
			// 
			// List4
			// 
			this.List4.AccessibleDescription = ((string)(resources.GetObject("List4.AccessibleDescription")));
			this.List4.AccessibleName = ((string)(resources.GetObject("List4.AccessibleName")));
			this.List4.AllowDrop = true;
			this.List4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("List4.Anchor")));
			this.List4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("List4.BackgroundImage")));
			this.List4.ColumnWidth = ((int)(resources.GetObject("List4.ColumnWidth")));
			this.List4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("List4.Dock")));
			this.List4.Enabled = ((bool)(resources.GetObject("List4.Enabled")));
			this.List4.Font = ((System.Drawing.Font)(resources.GetObject("List4.Font")));
			this.List4.HorizontalExtent = ((int)(resources.GetObject("List4.HorizontalExtent")));
			this.List4.HorizontalScrollbar = ((bool)(resources.GetObject("List4.HorizontalScrollbar")));
			this.List4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("List4.ImeMode")));
			this.List4.IntegralHeight = ((bool)(resources.GetObject("List4.IntegralHeight")));
			this.List4.ItemHeight = ((int)(resources.GetObject("List4.ItemHeight")));
			this.List4.Location = ((System.Drawing.Point)(resources.GetObject("List4.Location")));
			this.List4.Name = "List4";
			this.List4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("List4.RightToLeft")));
			this.List4.ScrollAlwaysVisible = ((bool)(resources.GetObject("List4.ScrollAlwaysVisible")));
			this.List4.Size = ((System.Drawing.Size)(resources.GetObject("List4.Size")));
			this.List4.TabIndex = ((int)(resources.GetObject("List4.TabIndex")));
			this.List4.Visible = ((bool)(resources.GetObject("List4.Visible")));
			// 
			// Preview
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
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.List4,
																		  this.pasar,
																		  this.List2,
																		  this.label3,
																		  this.button2,
																		  this.button1,
																		  this.List3,
																		  this.List1,
																		  this.Frame1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Preview";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Frame1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
