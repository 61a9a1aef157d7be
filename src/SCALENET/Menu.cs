/*
 * Main window of a Windows Forms program that hosts every other window as an MDI child or an owned
 * form. Main reads a culture name from setup.txt, sets the thread cultures and runs this form. The
 * constructor disables the menus, and Menu_Load then backs up and compacts the Access database and
 * loads display formats from DatosGral. It also starts the clock and shows the ENTRADA login,
 * after which User_exit and the privilege string Global.privilegio decide which items are enabled.
 * The menu handlers share the static Global settings and the x, y values computed once at load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.Globalization;
using System.Security.Cryptography;

namespace SCALENET
{
	public class Menu : System.Windows.Forms.Form
	{
		
		#region Local Controls
		#endregion

		

		#region Private Members
			private System.Windows.Forms.MenuItem menuItem8;
			private System.Windows.Forms.MenuItem menuItem60;
			public System.Windows.Forms.StatusBar StatusBar;
			public System.Windows.Forms.StatusBarPanel Status;
			public System.Windows.Forms.StatusBarPanel Fecha;
			private System.Windows.Forms.MenuItem MenuArch;
			private System.Windows.Forms.MenuItem menuarch1;
			private System.Windows.Forms.MenuItem menuarch1vendor;
			private System.Windows.Forms.MenuItem menuarch1product;
			private System.Windows.Forms.MenuItem menuarch1ventas;
			private System.Windows.Forms.MenuItem menuarch2;
			private System.Windows.Forms.MenuItem menuarch2vendor;
			private System.Windows.Forms.MenuItem menuarch2product;
			private System.Windows.Forms.MenuItem menuarch2ventas;
			private System.Windows.Forms.MenuItem menuarch3;
			private System.Windows.Forms.MenuItem menuarch3vendor;
			private System.Windows.Forms.MenuItem menuarch3product;
			private System.Windows.Forms.MenuItem menuarch3ingred;
			private System.Windows.Forms.MenuItem menuarch3ventas;
			private System.Windows.Forms.MenuItem menuarch5;
			public System.Windows.Forms.MenuItem Menuadmon;
			private System.Windows.Forms.MenuItem menuadmon1;
			private System.Windows.Forms.MenuItem menuadmon2;
			private System.Windows.Forms.MenuItem menuadmon4;
			private System.Windows.Forms.MenuItem MenuInfo;
			private System.Windows.Forms.MenuItem menuinfo1;
			private System.Windows.Forms.MenuItem menuinfo2;
			private System.Windows.Forms.MenuItem menuinfo3;
			private System.Windows.Forms.MenuItem MenuCom;
			private System.Windows.Forms.MenuItem menucom1;
			private System.Windows.Forms.MenuItem Menuparam;
			private System.Windows.Forms.MenuItem menuparam2;
			private System.Windows.Forms.MenuItem menuparam5;
			private System.Windows.Forms.MenuItem MenuExit;
			private System.Windows.Forms.MainMenu mainMenu;
			private System.Windows.Forms.StatusBarPanel Numlock;
			private System.Windows.Forms.MenuItem menuadmon3;
			private System.Windows.Forms.MenuItem menuItem1;
			private System.Windows.Forms.MenuItem menuItem2;
			/// <summary>
			/// Set in Menu_Load to one eighth of the form's width (x) and height (y), then passed
			/// as the first two arguments to most child window constructors.
			/// </summary>
			private int x;
			private int y;
			public static bool depura = false;
			/// <summary>
			/// Read after the login dialog closes: true re-enables the menus and false disposes
			/// this window. Main also checks it to decide whether an ObjectDisposedException is
			/// rethrown; this class only reads it.
			/// </summary>
			public static bool User_exit=false;
			private System.ComponentModel.IContainer components = null;
		#endregion

		#region Database Declarations
		/// <summary>
		/// Gets a fixed connection string in InitializeComponent; the load queries go through
		/// Global.Conexion instead, and MenuExit_Click closes and disposes this connection.
		/// </summary>
		public OleDbConnection dbConnection;
		#endregion

		Global G = new Global();
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuadmon6;
		private System.Windows.Forms.MenuItem menuadmon5;
		private System.Windows.Forms.MenuItem menuadmon7;
		private System.Windows.Forms.StatusBarPanel StatusBarra;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem10;
		/// <summary>
		/// Ticks every 1000 ms once Menu_Load enables it, rewriting the Fecha panel with the
		/// current date and time.
		/// </summary>
		private System.Windows.Forms.Timer timer_clock;



		/// <summary>
		/// Builds the controls and makes the form an MDI container. It then disables each top-level
		/// menu and each of its direct sub-items so nothing is usable until a login in Menu_Load or
		/// menuItem2_Click enables them again. Items nested one level deeper keep their designer
		/// state but sit under a disabled parent.
		/// </summary>
		public Menu()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Replaces the Transparent key that InitializeComponent assigns, so no colour of the
			// form is drawn see-through.
			base.TransparencyKey = System.Drawing.Color.Empty;
			this.IsMdiContainer = true;
			this.BringToFront();
			

			//Deshabilitar controles
			for (int r=0; r < mainMenu.MenuItems.Count; r++)
			{
				mainMenu.MenuItems[r].Enabled=false;
				for (int s=0; s < mainMenu.MenuItems[r].MenuItems.Count; s++)
				{
					mainMenu.MenuItems[r].MenuItems[s].Enabled=false;
				}
			}
		}



		#region MDI Menu Routines
		/// <summary>
		/// Mirrors the active child's caption into the status bar text, or clears it when no child
		/// is active.
		/// </summary>
		protected void MDIChildActivated(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild == null)
				StatusBar.Text = "";
			else
				StatusBar.Text = this.ActiveMdiChild.Text;
		}

		/// <summary>
		/// This handler and the two below it arrange the open child windows with the built-in MDI
		/// layouts.
		/// </summary>
		protected void WindowCascade_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
		}

		protected void WindowTileH_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
		}

		protected void WindowTileV_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
		}
		#endregion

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Menu));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.Menuadmon = new System.Windows.Forms.MenuItem();
			this.menuadmon1 = new System.Windows.Forms.MenuItem();
			this.menuadmon2 = new System.Windows.Forms.MenuItem();
			this.menuadmon6 = new System.Windows.Forms.MenuItem();
			this.menuadmon4 = new System.Windows.Forms.MenuItem();
			this.menuadmon5 = new System.Windows.Forms.MenuItem();
			this.menuadmon3 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuadmon7 = new System.Windows.Forms.MenuItem();
			this.MenuCom = new System.Windows.Forms.MenuItem();
			this.menucom1 = new System.Windows.Forms.MenuItem();
			this.MenuInfo = new System.Windows.Forms.MenuItem();
			this.menuinfo1 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuinfo2 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuinfo3 = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.Menuparam = new System.Windows.Forms.MenuItem();
			this.menuparam5 = new System.Windows.Forms.MenuItem();
			this.menuparam2 = new System.Windows.Forms.MenuItem();
			this.menuItem60 = new System.Windows.Forms.MenuItem();
			this.MenuArch = new System.Windows.Forms.MenuItem();
			this.menuarch1 = new System.Windows.Forms.MenuItem();
			this.menuarch1vendor = new System.Windows.Forms.MenuItem();
			this.menuarch1product = new System.Windows.Forms.MenuItem();
			this.menuarch1ventas = new System.Windows.Forms.MenuItem();
			this.menuarch2 = new System.Windows.Forms.MenuItem();
			this.menuarch2vendor = new System.Windows.Forms.MenuItem();
			this.menuarch2product = new System.Windows.Forms.MenuItem();
			this.menuarch2ventas = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menuarch3 = new System.Windows.Forms.MenuItem();
			this.menuarch3vendor = new System.Windows.Forms.MenuItem();
			this.menuarch3product = new System.Windows.Forms.MenuItem();
			this.menuarch3ingred = new System.Windows.Forms.MenuItem();
			this.menuarch3ventas = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuarch5 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.MenuExit = new System.Windows.Forms.MenuItem();
			this.StatusBar = new System.Windows.Forms.StatusBar();
			this.Numlock = new System.Windows.Forms.StatusBarPanel();
			this.Status = new System.Windows.Forms.StatusBarPanel();
			this.StatusBarra = new System.Windows.Forms.StatusBarPanel();
			this.Fecha = new System.Windows.Forms.StatusBarPanel();
			this.dbConnection = new System.Data.OleDb.OleDbConnection();
			this.timer_clock = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.Numlock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Status)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Fecha)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.Menuadmon,
																					 this.MenuCom,
																					 this.MenuInfo,
																					 this.Menuparam,
																					 this.MenuArch,
																					 this.menuItem10,
																					 this.MenuExit});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// Menuadmon
			// 
			this.Menuadmon.Enabled = ((bool)(resources.GetObject("Menuadmon.Enabled")));
			this.Menuadmon.Index = 0;
			this.Menuadmon.MdiList = true;
			this.Menuadmon.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuadmon1,
																					  this.menuadmon2,
																					  this.menuadmon6,
																					  this.menuadmon4,
																					  this.menuadmon5,
																					  this.menuadmon3,
																					  this.menuItem1,
																					  this.menuItem2,
																					  this.menuadmon7});
			this.Menuadmon.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("Menuadmon.Shortcut")));
			this.Menuadmon.ShowShortcut = ((bool)(resources.GetObject("Menuadmon.ShowShortcut")));
			this.Menuadmon.Text = resources.GetString("Menuadmon.Text");
			this.Menuadmon.Visible = ((bool)(resources.GetObject("Menuadmon.Visible")));
			// 
			// menuadmon1
			// 
			this.menuadmon1.Enabled = ((bool)(resources.GetObject("menuadmon1.Enabled")));
			this.menuadmon1.Index = 0;
			this.menuadmon1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon1.Shortcut")));
			this.menuadmon1.ShowShortcut = ((bool)(resources.GetObject("menuadmon1.ShowShortcut")));
			this.menuadmon1.Text = resources.GetString("menuadmon1.Text");
			this.menuadmon1.Visible = ((bool)(resources.GetObject("menuadmon1.Visible")));
			this.menuadmon1.Click += new System.EventHandler(this.menuadmon1_Click);
			// 
			// menuadmon2
			// 
			this.menuadmon2.Enabled = ((bool)(resources.GetObject("menuadmon2.Enabled")));
			this.menuadmon2.Index = 1;
			this.menuadmon2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon2.Shortcut")));
			this.menuadmon2.ShowShortcut = ((bool)(resources.GetObject("menuadmon2.ShowShortcut")));
			this.menuadmon2.Text = resources.GetString("menuadmon2.Text");
			this.menuadmon2.Visible = ((bool)(resources.GetObject("menuadmon2.Visible")));
			this.menuadmon2.Click += new System.EventHandler(this.menuadmon2_Click);
			// 
			// menuadmon6
			// 
			this.menuadmon6.Enabled = ((bool)(resources.GetObject("menuadmon6.Enabled")));
			this.menuadmon6.Index = 2;
			this.menuadmon6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon6.Shortcut")));
			this.menuadmon6.ShowShortcut = ((bool)(resources.GetObject("menuadmon6.ShowShortcut")));
			this.menuadmon6.Text = resources.GetString("menuadmon6.Text");
			this.menuadmon6.Visible = ((bool)(resources.GetObject("menuadmon6.Visible")));
			this.menuadmon6.Click += new System.EventHandler(this.menuItem23_Click);
			// 
			// menuadmon4
			// 
			this.menuadmon4.Enabled = ((bool)(resources.GetObject("menuadmon4.Enabled")));
			this.menuadmon4.Index = 3;
			this.menuadmon4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon4.Shortcut")));
			this.menuadmon4.ShowShortcut = ((bool)(resources.GetObject("menuadmon4.ShowShortcut")));
			this.menuadmon4.Text = resources.GetString("menuadmon4.Text");
			this.menuadmon4.Visible = ((bool)(resources.GetObject("menuadmon4.Visible")));
			this.menuadmon4.Click += new System.EventHandler(this.menuadmon4_Click);
			// 
			// menuadmon5
			// 
			this.menuadmon5.Enabled = ((bool)(resources.GetObject("menuadmon5.Enabled")));
			this.menuadmon5.Index = 4;
			this.menuadmon5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon5.Shortcut")));
			this.menuadmon5.ShowShortcut = ((bool)(resources.GetObject("menuadmon5.ShowShortcut")));
			this.menuadmon5.Text = resources.GetString("menuadmon5.Text");
			this.menuadmon5.Visible = ((bool)(resources.GetObject("menuadmon5.Visible")));
			this.menuadmon5.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuadmon3
			// 
			this.menuadmon3.Enabled = ((bool)(resources.GetObject("menuadmon3.Enabled")));
			this.menuadmon3.Index = 5;
			this.menuadmon3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon3.Shortcut")));
			this.menuadmon3.ShowShortcut = ((bool)(resources.GetObject("menuadmon3.ShowShortcut")));
			this.menuadmon3.Text = resources.GetString("menuadmon3.Text");
			this.menuadmon3.Visible = ((bool)(resources.GetObject("menuadmon3.Visible")));
			this.menuadmon3.Click += new System.EventHandler(this.menuadmon3_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 6;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 7;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuadmon7
			// 
			this.menuadmon7.Enabled = ((bool)(resources.GetObject("menuadmon7.Enabled")));
			this.menuadmon7.Index = 8;
			this.menuadmon7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuadmon7.Shortcut")));
			this.menuadmon7.ShowShortcut = ((bool)(resources.GetObject("menuadmon7.ShowShortcut")));
			this.menuadmon7.Text = resources.GetString("menuadmon7.Text");
			this.menuadmon7.Visible = ((bool)(resources.GetObject("menuadmon7.Visible")));
			this.menuadmon7.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// MenuCom
			// 
			this.MenuCom.Enabled = ((bool)(resources.GetObject("MenuCom.Enabled")));
			this.MenuCom.Index = 1;
			this.MenuCom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.menucom1});
			this.MenuCom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("MenuCom.Shortcut")));
			this.MenuCom.ShowShortcut = ((bool)(resources.GetObject("MenuCom.ShowShortcut")));
			this.MenuCom.Text = resources.GetString("MenuCom.Text");
			this.MenuCom.Visible = ((bool)(resources.GetObject("MenuCom.Visible")));
			this.MenuCom.Click += new System.EventHandler(this.MenuCom_Click);
			// 
			// menucom1
			// 
			this.menucom1.Enabled = ((bool)(resources.GetObject("menucom1.Enabled")));
			this.menucom1.Index = 0;
			this.menucom1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menucom1.Shortcut")));
			this.menucom1.ShowShortcut = ((bool)(resources.GetObject("menucom1.ShowShortcut")));
			this.menucom1.Text = resources.GetString("menucom1.Text");
			this.menucom1.Visible = ((bool)(resources.GetObject("menucom1.Visible")));
			this.menucom1.Click += new System.EventHandler(this.menucom1_Click);
			// 
			// MenuInfo
			// 
			this.MenuInfo.Enabled = ((bool)(resources.GetObject("MenuInfo.Enabled")));
			this.MenuInfo.Index = 2;
			this.MenuInfo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuinfo1,
																					  this.menuinfo2,
																					  this.menuinfo3});
			this.MenuInfo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("MenuInfo.Shortcut")));
			this.MenuInfo.ShowShortcut = ((bool)(resources.GetObject("MenuInfo.ShowShortcut")));
			this.MenuInfo.Text = resources.GetString("MenuInfo.Text");
			this.MenuInfo.Visible = ((bool)(resources.GetObject("MenuInfo.Visible")));
			// 
			// menuinfo1
			// 
			this.menuinfo1.Enabled = ((bool)(resources.GetObject("menuinfo1.Enabled")));
			this.menuinfo1.Index = 0;
			this.menuinfo1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem5,
																					  this.menuItem6,
																					  this.menuItem7,
																					  this.menuItem9});
			this.menuinfo1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuinfo1.Shortcut")));
			this.menuinfo1.ShowShortcut = ((bool)(resources.GetObject("menuinfo1.ShowShortcut")));
			this.menuinfo1.Text = resources.GetString("menuinfo1.Text");
			this.menuinfo1.Visible = ((bool)(resources.GetObject("menuinfo1.Visible")));
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
			this.menuItem5.Index = 0;
			this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
			this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
			this.menuItem5.Text = resources.GetString("menuItem5.Text");
			this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 1;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
			this.menuItem7.Index = 2;
			this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
			this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
			this.menuItem7.Text = resources.GetString("menuItem7.Text");
			this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
			this.menuItem9.Index = 3;
			this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
			this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
			this.menuItem9.Text = resources.GetString("menuItem9.Text");
			this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuinfo2
			// 
			this.menuinfo2.Enabled = ((bool)(resources.GetObject("menuinfo2.Enabled")));
			this.menuinfo2.Index = 1;
			this.menuinfo2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem14,
																					  this.menuItem15,
																					  this.menuItem16,
																					  this.menuItem4});
			this.menuinfo2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuinfo2.Shortcut")));
			this.menuinfo2.ShowShortcut = ((bool)(resources.GetObject("menuinfo2.ShowShortcut")));
			this.menuinfo2.Text = resources.GetString("menuinfo2.Text");
			this.menuinfo2.Visible = ((bool)(resources.GetObject("menuinfo2.Visible")));
			// 
			// menuItem14
			// 
			this.menuItem14.Enabled = ((bool)(resources.GetObject("menuItem14.Enabled")));
			this.menuItem14.Index = 0;
			this.menuItem14.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem14.Shortcut")));
			this.menuItem14.ShowShortcut = ((bool)(resources.GetObject("menuItem14.ShowShortcut")));
			this.menuItem14.Text = resources.GetString("menuItem14.Text");
			this.menuItem14.Visible = ((bool)(resources.GetObject("menuItem14.Visible")));
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Enabled = ((bool)(resources.GetObject("menuItem15.Enabled")));
			this.menuItem15.Index = 1;
			this.menuItem15.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem15.Shortcut")));
			this.menuItem15.ShowShortcut = ((bool)(resources.GetObject("menuItem15.ShowShortcut")));
			this.menuItem15.Text = resources.GetString("menuItem15.Text");
			this.menuItem15.Visible = ((bool)(resources.GetObject("menuItem15.Visible")));
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Enabled = ((bool)(resources.GetObject("menuItem16.Enabled")));
			this.menuItem16.Index = 2;
			this.menuItem16.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem16.Shortcut")));
			this.menuItem16.ShowShortcut = ((bool)(resources.GetObject("menuItem16.ShowShortcut")));
			this.menuItem16.Text = resources.GetString("menuItem16.Text");
			this.menuItem16.Visible = ((bool)(resources.GetObject("menuItem16.Visible")));
			this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
			this.menuItem4.Index = 3;
			this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
			this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
			this.menuItem4.Text = resources.GetString("menuItem4.Text");
			this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click_1);
			// 
			// menuinfo3
			// 
			this.menuinfo3.Enabled = ((bool)(resources.GetObject("menuinfo3.Enabled")));
			this.menuinfo3.Index = 2;
			this.menuinfo3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem20,
																					  this.menuItem19,
																					  this.menuItem3,
																					  this.menuItem18,
																					  this.menuItem22,
																					  this.menuItem17,
																					  this.menuItem21});
			this.menuinfo3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuinfo3.Shortcut")));
			this.menuinfo3.ShowShortcut = ((bool)(resources.GetObject("menuinfo3.ShowShortcut")));
			this.menuinfo3.Text = resources.GetString("menuinfo3.Text");
			this.menuinfo3.Visible = ((bool)(resources.GetObject("menuinfo3.Visible")));
			// 
			// menuItem20
			// 
			this.menuItem20.Enabled = ((bool)(resources.GetObject("menuItem20.Enabled")));
			this.menuItem20.Index = 0;
			this.menuItem20.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem20.Shortcut")));
			this.menuItem20.ShowShortcut = ((bool)(resources.GetObject("menuItem20.ShowShortcut")));
			this.menuItem20.Text = resources.GetString("menuItem20.Text");
			this.menuItem20.Visible = ((bool)(resources.GetObject("menuItem20.Visible")));
			this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Enabled = ((bool)(resources.GetObject("menuItem19.Enabled")));
			this.menuItem19.Index = 1;
			this.menuItem19.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem19.Shortcut")));
			this.menuItem19.ShowShortcut = ((bool)(resources.GetObject("menuItem19.ShowShortcut")));
			this.menuItem19.Text = resources.GetString("menuItem19.Text");
			this.menuItem19.Visible = ((bool)(resources.GetObject("menuItem19.Visible")));
			this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_1);
			// 
			// menuItem18
			// 
			this.menuItem18.Enabled = ((bool)(resources.GetObject("menuItem18.Enabled")));
			this.menuItem18.Index = 3;
			this.menuItem18.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem18.Shortcut")));
			this.menuItem18.ShowShortcut = ((bool)(resources.GetObject("menuItem18.ShowShortcut")));
			this.menuItem18.Text = resources.GetString("menuItem18.Text");
			this.menuItem18.Visible = ((bool)(resources.GetObject("menuItem18.Visible")));
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem22
			// 
			this.menuItem22.Enabled = ((bool)(resources.GetObject("menuItem22.Enabled")));
			this.menuItem22.Index = 4;
			this.menuItem22.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem22.Shortcut")));
			this.menuItem22.ShowShortcut = ((bool)(resources.GetObject("menuItem22.ShowShortcut")));
			this.menuItem22.Text = resources.GetString("menuItem22.Text");
			this.menuItem22.Visible = ((bool)(resources.GetObject("menuItem22.Visible")));
			this.menuItem22.Click += new System.EventHandler(this.menuItem22_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Enabled = ((bool)(resources.GetObject("menuItem17.Enabled")));
			this.menuItem17.Index = 5;
			this.menuItem17.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem17.Shortcut")));
			this.menuItem17.ShowShortcut = ((bool)(resources.GetObject("menuItem17.ShowShortcut")));
			this.menuItem17.Text = resources.GetString("menuItem17.Text");
			this.menuItem17.Visible = ((bool)(resources.GetObject("menuItem17.Visible")));
			this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
			// 
			// menuItem21
			// 
			this.menuItem21.Enabled = ((bool)(resources.GetObject("menuItem21.Enabled")));
			this.menuItem21.Index = 6;
			this.menuItem21.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem21.Shortcut")));
			this.menuItem21.ShowShortcut = ((bool)(resources.GetObject("menuItem21.ShowShortcut")));
			this.menuItem21.Text = resources.GetString("menuItem21.Text");
			this.menuItem21.Visible = ((bool)(resources.GetObject("menuItem21.Visible")));
			this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
			// 
			// Menuparam
			// 
			this.Menuparam.Enabled = ((bool)(resources.GetObject("Menuparam.Enabled")));
			this.Menuparam.Index = 3;
			this.Menuparam.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuparam5,
																					   this.menuparam2});
			this.Menuparam.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("Menuparam.Shortcut")));
			this.Menuparam.ShowShortcut = ((bool)(resources.GetObject("Menuparam.ShowShortcut")));
			this.Menuparam.Text = resources.GetString("Menuparam.Text");
			this.Menuparam.Visible = ((bool)(resources.GetObject("Menuparam.Visible")));
			// 
			// menuparam5
			// 
			this.menuparam5.Enabled = ((bool)(resources.GetObject("menuparam5.Enabled")));
			this.menuparam5.Index = 0;
			this.menuparam5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuparam5.Shortcut")));
			this.menuparam5.ShowShortcut = ((bool)(resources.GetObject("menuparam5.ShowShortcut")));
			this.menuparam5.Text = resources.GetString("menuparam5.Text");
			this.menuparam5.Visible = ((bool)(resources.GetObject("menuparam5.Visible")));
			this.menuparam5.Click += new System.EventHandler(this.menuparam5_Click);
			// 
			// menuparam2
			// 
			this.menuparam2.Enabled = ((bool)(resources.GetObject("menuparam2.Enabled")));
			this.menuparam2.Index = 1;
			this.menuparam2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem60});
			this.menuparam2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuparam2.Shortcut")));
			this.menuparam2.ShowShortcut = ((bool)(resources.GetObject("menuparam2.ShowShortcut")));
			this.menuparam2.Text = resources.GetString("menuparam2.Text");
			this.menuparam2.Visible = ((bool)(resources.GetObject("menuparam2.Visible")));
			// 
			// menuItem60
			// 
			this.menuItem60.Enabled = ((bool)(resources.GetObject("menuItem60.Enabled")));
			this.menuItem60.Index = 0;
			this.menuItem60.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem60.Shortcut")));
			this.menuItem60.ShowShortcut = ((bool)(resources.GetObject("menuItem60.ShowShortcut")));
			this.menuItem60.Text = resources.GetString("menuItem60.Text");
			this.menuItem60.Visible = ((bool)(resources.GetObject("menuItem60.Visible")));
			// 
			// MenuArch
			// 
			this.MenuArch.Enabled = ((bool)(resources.GetObject("MenuArch.Enabled")));
			this.MenuArch.Index = 4;
			this.MenuArch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuarch1,
																					 this.menuarch2,
																					 this.menuarch3,
																					 this.menuItem8,
																					 this.menuarch5});
			this.MenuArch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("MenuArch.Shortcut")));
			this.MenuArch.ShowShortcut = ((bool)(resources.GetObject("MenuArch.ShowShortcut")));
			this.MenuArch.Text = resources.GetString("MenuArch.Text");
			this.MenuArch.Visible = ((bool)(resources.GetObject("MenuArch.Visible")));
			// 
			// menuarch1
			// 
			this.menuarch1.Enabled = ((bool)(resources.GetObject("menuarch1.Enabled")));
			this.menuarch1.Index = 0;
			this.menuarch1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuarch1vendor,
																					  this.menuarch1product,
																					  this.menuarch1ventas});
			this.menuarch1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch1.Shortcut")));
			this.menuarch1.ShowShortcut = ((bool)(resources.GetObject("menuarch1.ShowShortcut")));
			this.menuarch1.Text = resources.GetString("menuarch1.Text");
			this.menuarch1.Visible = ((bool)(resources.GetObject("menuarch1.Visible")));
			// 
			// menuarch1vendor
			// 
			this.menuarch1vendor.Enabled = ((bool)(resources.GetObject("menuarch1vendor.Enabled")));
			this.menuarch1vendor.Index = 0;
			this.menuarch1vendor.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch1vendor.Shortcut")));
			this.menuarch1vendor.ShowShortcut = ((bool)(resources.GetObject("menuarch1vendor.ShowShortcut")));
			this.menuarch1vendor.Text = resources.GetString("menuarch1vendor.Text");
			this.menuarch1vendor.Visible = ((bool)(resources.GetObject("menuarch1vendor.Visible")));
			this.menuarch1vendor.Click += new System.EventHandler(this.menuarch1vendor_Click);
			// 
			// menuarch1product
			// 
			this.menuarch1product.Enabled = ((bool)(resources.GetObject("menuarch1product.Enabled")));
			this.menuarch1product.Index = 1;
			this.menuarch1product.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch1product.Shortcut")));
			this.menuarch1product.ShowShortcut = ((bool)(resources.GetObject("menuarch1product.ShowShortcut")));
			this.menuarch1product.Text = resources.GetString("menuarch1product.Text");
			this.menuarch1product.Visible = ((bool)(resources.GetObject("menuarch1product.Visible")));
			this.menuarch1product.Click += new System.EventHandler(this.menuarch1product_Click);
			// 
			// menuarch1ventas
			// 
			this.menuarch1ventas.Enabled = ((bool)(resources.GetObject("menuarch1ventas.Enabled")));
			this.menuarch1ventas.Index = 2;
			this.menuarch1ventas.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch1ventas.Shortcut")));
			this.menuarch1ventas.ShowShortcut = ((bool)(resources.GetObject("menuarch1ventas.ShowShortcut")));
			this.menuarch1ventas.Text = resources.GetString("menuarch1ventas.Text");
			this.menuarch1ventas.Visible = ((bool)(resources.GetObject("menuarch1ventas.Visible")));
			this.menuarch1ventas.Click += new System.EventHandler(this.menuarch1ventas_Click);
			// 
			// menuarch2
			// 
			this.menuarch2.Enabled = ((bool)(resources.GetObject("menuarch2.Enabled")));
			this.menuarch2.Index = 1;
			this.menuarch2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuarch2vendor,
																					  this.menuarch2product,
																					  this.menuarch2ventas,
																					  this.menuItem24});
			this.menuarch2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch2.Shortcut")));
			this.menuarch2.ShowShortcut = ((bool)(resources.GetObject("menuarch2.ShowShortcut")));
			this.menuarch2.Text = resources.GetString("menuarch2.Text");
			this.menuarch2.Visible = ((bool)(resources.GetObject("menuarch2.Visible")));
			// 
			// menuarch2vendor
			// 
			this.menuarch2vendor.Enabled = ((bool)(resources.GetObject("menuarch2vendor.Enabled")));
			this.menuarch2vendor.Index = 0;
			this.menuarch2vendor.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch2vendor.Shortcut")));
			this.menuarch2vendor.ShowShortcut = ((bool)(resources.GetObject("menuarch2vendor.ShowShortcut")));
			this.menuarch2vendor.Text = resources.GetString("menuarch2vendor.Text");
			this.menuarch2vendor.Visible = ((bool)(resources.GetObject("menuarch2vendor.Visible")));
			this.menuarch2vendor.Click += new System.EventHandler(this.menuarch2vendor_Click);
			// 
			// menuarch2product
			// 
			this.menuarch2product.Enabled = ((bool)(resources.GetObject("menuarch2product.Enabled")));
			this.menuarch2product.Index = 1;
			this.menuarch2product.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch2product.Shortcut")));
			this.menuarch2product.ShowShortcut = ((bool)(resources.GetObject("menuarch2product.ShowShortcut")));
			this.menuarch2product.Text = resources.GetString("menuarch2product.Text");
			this.menuarch2product.Visible = ((bool)(resources.GetObject("menuarch2product.Visible")));
			this.menuarch2product.Click += new System.EventHandler(this.menuarch2product_Click);
			// 
			// menuarch2ventas
			// 
			this.menuarch2ventas.Enabled = ((bool)(resources.GetObject("menuarch2ventas.Enabled")));
			this.menuarch2ventas.Index = 2;
			this.menuarch2ventas.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch2ventas.Shortcut")));
			this.menuarch2ventas.ShowShortcut = ((bool)(resources.GetObject("menuarch2ventas.ShowShortcut")));
			this.menuarch2ventas.Text = resources.GetString("menuarch2ventas.Text");
			this.menuarch2ventas.Visible = ((bool)(resources.GetObject("menuarch2ventas.Visible")));
			this.menuarch2ventas.Click += new System.EventHandler(this.menuarch2ventas_Click);
			// 
			// menuItem24
			// 
			this.menuItem24.Enabled = ((bool)(resources.GetObject("menuItem24.Enabled")));
			this.menuItem24.Index = 3;
			this.menuItem24.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem24.Shortcut")));
			this.menuItem24.ShowShortcut = ((bool)(resources.GetObject("menuItem24.ShowShortcut")));
			this.menuItem24.Text = resources.GetString("menuItem24.Text");
			this.menuItem24.Visible = ((bool)(resources.GetObject("menuItem24.Visible")));
			this.menuItem24.Click += new System.EventHandler(this.menuItem24_Click);
			// 
			// menuarch3
			// 
			this.menuarch3.Enabled = ((bool)(resources.GetObject("menuarch3.Enabled")));
			this.menuarch3.Index = 2;
			this.menuarch3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuarch3vendor,
																					  this.menuarch3product,
																					  this.menuarch3ingred,
																					  this.menuarch3ventas});
			this.menuarch3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch3.Shortcut")));
			this.menuarch3.ShowShortcut = ((bool)(resources.GetObject("menuarch3.ShowShortcut")));
			this.menuarch3.Text = resources.GetString("menuarch3.Text");
			this.menuarch3.Visible = ((bool)(resources.GetObject("menuarch3.Visible")));
			// 
			// menuarch3vendor
			// 
			this.menuarch3vendor.Enabled = ((bool)(resources.GetObject("menuarch3vendor.Enabled")));
			this.menuarch3vendor.Index = 0;
			this.menuarch3vendor.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch3vendor.Shortcut")));
			this.menuarch3vendor.ShowShortcut = ((bool)(resources.GetObject("menuarch3vendor.ShowShortcut")));
			this.menuarch3vendor.Text = resources.GetString("menuarch3vendor.Text");
			this.menuarch3vendor.Visible = ((bool)(resources.GetObject("menuarch3vendor.Visible")));
			this.menuarch3vendor.Click += new System.EventHandler(this.menuarch3vendor_Click);
			// 
			// menuarch3product
			// 
			this.menuarch3product.Enabled = ((bool)(resources.GetObject("menuarch3product.Enabled")));
			this.menuarch3product.Index = 1;
			this.menuarch3product.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch3product.Shortcut")));
			this.menuarch3product.ShowShortcut = ((bool)(resources.GetObject("menuarch3product.ShowShortcut")));
			this.menuarch3product.Text = resources.GetString("menuarch3product.Text");
			this.menuarch3product.Visible = ((bool)(resources.GetObject("menuarch3product.Visible")));
			this.menuarch3product.Click += new System.EventHandler(this.menuarch3product_Click);
			// 
			// menuarch3ingred
			// 
			this.menuarch3ingred.Enabled = ((bool)(resources.GetObject("menuarch3ingred.Enabled")));
			this.menuarch3ingred.Index = 2;
			this.menuarch3ingred.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch3ingred.Shortcut")));
			this.menuarch3ingred.ShowShortcut = ((bool)(resources.GetObject("menuarch3ingred.ShowShortcut")));
			this.menuarch3ingred.Text = resources.GetString("menuarch3ingred.Text");
			this.menuarch3ingred.Visible = ((bool)(resources.GetObject("menuarch3ingred.Visible")));
			this.menuarch3ingred.Click += new System.EventHandler(this.menuarch3ingred_Click);
			// 
			// menuarch3ventas
			// 
			this.menuarch3ventas.Enabled = ((bool)(resources.GetObject("menuarch3ventas.Enabled")));
			this.menuarch3ventas.Index = 3;
			this.menuarch3ventas.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch3ventas.Shortcut")));
			this.menuarch3ventas.ShowShortcut = ((bool)(resources.GetObject("menuarch3ventas.ShowShortcut")));
			this.menuarch3ventas.Text = resources.GetString("menuarch3ventas.Text");
			this.menuarch3ventas.Visible = ((bool)(resources.GetObject("menuarch3ventas.Visible")));
			this.menuarch3ventas.Click += new System.EventHandler(this.menuarch3ventas_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
			this.menuItem8.Index = 3;
			this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
			this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
			this.menuItem8.Text = resources.GetString("menuItem8.Text");
			this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
			// 
			// menuarch5
			// 
			this.menuarch5.Enabled = ((bool)(resources.GetObject("menuarch5.Enabled")));
			this.menuarch5.Index = 4;
			this.menuarch5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuarch5.Shortcut")));
			this.menuarch5.ShowShortcut = ((bool)(resources.GetObject("menuarch5.ShowShortcut")));
			this.menuarch5.Text = resources.GetString("menuarch5.Text");
			this.menuarch5.Visible = ((bool)(resources.GetObject("menuarch5.Visible")));
			this.menuarch5.Click += new System.EventHandler(this.menuarch5_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
			this.menuItem10.Index = 5;
			this.menuItem10.MdiList = true;
			this.menuItem10.RadioCheck = true;
			this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
			this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
			this.menuItem10.Text = resources.GetString("menuItem10.Text");
			this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
			// 
			// MenuExit
			// 
			this.MenuExit.Enabled = ((bool)(resources.GetObject("MenuExit.Enabled")));
			this.MenuExit.Index = 6;
			this.MenuExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("MenuExit.Shortcut")));
			this.MenuExit.ShowShortcut = ((bool)(resources.GetObject("MenuExit.ShowShortcut")));
			this.MenuExit.Text = resources.GetString("MenuExit.Text");
			this.MenuExit.Visible = ((bool)(resources.GetObject("MenuExit.Visible")));
			this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
			// 
			// StatusBar
			// 
			this.StatusBar.AccessibleDescription = ((string)(resources.GetObject("StatusBar.AccessibleDescription")));
			this.StatusBar.AccessibleName = ((string)(resources.GetObject("StatusBar.AccessibleName")));
			this.StatusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("StatusBar.Anchor")));
			this.StatusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StatusBar.BackgroundImage")));
			this.StatusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("StatusBar.Dock")));
			this.StatusBar.Enabled = ((bool)(resources.GetObject("StatusBar.Enabled")));
			this.StatusBar.Font = ((System.Drawing.Font)(resources.GetObject("StatusBar.Font")));
			this.StatusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("StatusBar.ImeMode")));
			this.StatusBar.Location = ((System.Drawing.Point)(resources.GetObject("StatusBar.Location")));
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.Numlock,
																						 this.Status,
																						 this.StatusBarra,
																						 this.Fecha});
			this.StatusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("StatusBar.RightToLeft")));
			this.StatusBar.ShowPanels = true;
			this.StatusBar.Size = ((System.Drawing.Size)(resources.GetObject("StatusBar.Size")));
			this.StatusBar.TabIndex = ((int)(resources.GetObject("StatusBar.TabIndex")));
			this.StatusBar.Tag = "";
			this.StatusBar.Text = resources.GetString("StatusBar.Text");
			this.StatusBar.Visible = ((bool)(resources.GetObject("StatusBar.Visible")));
			// 
			// Numlock
			// 
			this.Numlock.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Numlock.Alignment")));
			this.Numlock.Icon = ((System.Drawing.Icon)(resources.GetObject("Numlock.Icon")));
			this.Numlock.MinWidth = ((int)(resources.GetObject("Numlock.MinWidth")));
			this.Numlock.Text = resources.GetString("Numlock.Text");
			this.Numlock.ToolTipText = resources.GetString("Numlock.ToolTipText");
			this.Numlock.Width = ((int)(resources.GetObject("Numlock.Width")));
			// 
			// Status
			// 
			this.Status.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Status.Alignment")));
			this.Status.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.Status.Icon = ((System.Drawing.Icon)(resources.GetObject("Status.Icon")));
			this.Status.MinWidth = ((int)(resources.GetObject("Status.MinWidth")));
			this.Status.Text = resources.GetString("Status.Text");
			this.Status.ToolTipText = resources.GetString("Status.ToolTipText");
			this.Status.Width = ((int)(resources.GetObject("Status.Width")));
			// 
			// StatusBarra
			// 
			this.StatusBarra.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("StatusBarra.Alignment")));
			this.StatusBarra.Icon = ((System.Drawing.Icon)(resources.GetObject("StatusBarra.Icon")));
			this.StatusBarra.MinWidth = ((int)(resources.GetObject("StatusBarra.MinWidth")));
			this.StatusBarra.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
			this.StatusBarra.Text = resources.GetString("StatusBarra.Text");
			this.StatusBarra.ToolTipText = resources.GetString("StatusBarra.ToolTipText");
			this.StatusBarra.Width = ((int)(resources.GetObject("StatusBarra.Width")));
			// 
			// Fecha
			// 
			this.Fecha.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Fecha.Alignment")));
			this.Fecha.Icon = ((System.Drawing.Icon)(resources.GetObject("Fecha.Icon")));
			this.Fecha.MinWidth = ((int)(resources.GetObject("Fecha.MinWidth")));
			this.Fecha.Text = resources.GetString("Fecha.Text");
			this.Fecha.ToolTipText = resources.GetString("Fecha.ToolTipText");
			this.Fecha.Width = ((int)(resources.GetObject("Fecha.Width")));
			// 
			// dbConnection
			// 
			this.dbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Prog-" +
				"dranero6\\PLSLIGHT\\SCALNET-CLIENTE-SERVIDOR\\SCALENET\\data\\DATABASE.MDB;Mode=ReadWrite" +
				"|Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Re" +
				"gistry Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine Type=1;Jet OLEDB:D" +
				"atabase Locking Mode=0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Tr" +
				"ansactions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB:Create System Database=F" +
				"alse;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;" +
				"Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False";
			// 
			// timer_clock
			// 
			this.timer_clock.Interval = 1000;
			this.timer_clock.Tick += new System.EventHandler(this.timer_clock_Tick);
			// 
			// Menu
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.Gray;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.StatusBar);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.IsMdiContainer = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Menu";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Tag = "";
			this.Text = resources.GetString("$this.Text");
			this.TransparencyKey = System.Drawing.Color.Transparent;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Menu_Load);
			((System.ComponentModel.ISupportInitialize)(this.Numlock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Status)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Fecha)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The apartment attribute is needed for the Windows Forms dialogs and controls created on
		/// this thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Only the first line of setup.txt is used. "es-MX" sets Global.idioma to 0 and
			// "en-US" sets it to 1; that value is the column used in every Global.M_Error lookup.
			// Any other name leaves idioma unchanged, but that name still becomes the culture.
			if (System.IO.File.Exists(Global.appPath + "\\setup.txt"))
			{
				System.IO.StreamReader streamReader = System.IO.File.OpenText(Global.appPath + "\\setup.txt");
				streamReader.BaseStream.Position = 0;
				// Peek returning -1 means the file is empty, so the culture fields keep their
				// initial values.
				if(streamReader.Peek() != -1)
				{
					// Trim lets a line such as "en-US " with trailing spaces still match the
					// comparisons below.
					Global.idioma2 = streamReader.ReadLine().Trim();
					if (Global.idioma2 == "es-MX")
					{
						Global.idioma = 0;
					}
					if (Global.idioma2 == "en-US")
					{
						Global.idioma = 1;
					}
				}
				streamReader.Close();
			}
			// new CultureInfo throws for a name it does not recognise, so setup.txt must hold a
			// valid culture name or be absent.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(Global.idioma2);
			System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Global.idioma2);
			try
			{
				// Returns once the main window has closed, which ends the program.
				Application.Run(new Menu());
			}
			catch (ObjectDisposedException)
			{
				// A failed or cancelled login disposes the window inside Load; Mono's Show then
				// still asks for its handle. The program ends there, as meant.
				if (User_exit)
					throw;
			}
		}


		//Compact a database mdb
		public static void CompactAccessDB(string connectionString, string mdwfilename)
		{
			// Compacts the database into tempdb.mdb in the application folder through the JRO Jet
			// engine, then deletes the original and moves the compacted copy into its place.
			// connectionString must open the same file that mdwfilename names. If the move fails
			// after the delete, the next start finds no database and Menu_Load restores it from
			// Backup.mdb.
			string source = connectionString;
			string destination = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Global.appPath + "\\tempdb.mdb";
			JRO.JetEngineClass jetEngine = new JRO.JetEngineClass();
			jetEngine.CompactDatabase(source, destination);
			System.IO.File.Delete(mdwfilename);
			System.IO.File.Move(Global.appPath + "\\tempdb.mdb", mdwfilename);
		}

		/// <summary>
		/// Runs the startup sequence once the form loads: restore or back up and compact the
		/// database, reset recibe.txt, read formats, start the clock, then log in. Only
		/// PlatformNotSupportedException is caught here; other exceptions leave the method.
		/// </summary>
		private void Menu_Load(object sender, System.EventArgs e)
		{
			try
			{

				// The database path is always Database.mdb in the application folder, and
				// Global.Conexion is built from it for every later query.
				Global.DATABASE = Global.appPath + "\\Database.mdb";
				Global.Conexion = "Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source= " + Global.DATABASE + ";Mode =ReadWrite";
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Global.idioma2);
				
				//Respaldar base de datos
				if (System.IO.File.Exists(Global.DATABASE))
				{
					// Deleting a file that does not exist does not throw, so the first run works.
					// The copy is taken before compaction so that a failed compaction still leaves
					// a backup.
					System.IO.File.Delete(Global.appPath + "\\Backup.mdb"); 
					System.IO.File.Copy(Global.DATABASE, Global.appPath + "\\Backup.mdb");
					CompactAccessDB(Global.Conexion, Global.DATABASE);
				}
				else if (System.IO.File.Exists(Global.appPath + "\\Backup.mdb"))
				{
					// When only the backup exists, it becomes the working database.
					System.IO.File.Copy(Global.appPath + "\\Backup.mdb", Global.DATABASE);
				}


				//Crea archivo de recibo de envio de informacion a balanza
				System.IO.FileStream fs = new System.IO.FileStream(Global.appPath + "\\recibe.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
				// FileMode.Create truncates any existing recibe.txt, so each start begins with an
				// empty file.
				fs.Close(); 

				//Datos de presentacion
				this.IsMdiContainer = true;
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				this.BackColor = System.Drawing.Color.Gray;
				// M_Error is indexed by message number, then language column.
				Status.Text = Global.M_Error[58,Global.idioma].ToString();
				// For example, a 1024 by 768 window gives y = 96 and x = 128.
				y = this.Size.Height / 8;
				x = this.Size.Width / 8;
				ADOutil getstring=new ADOutil ();
				System.Data.OleDb.OleDbDataReader dbout;
				// Only the first row of DatosGral is read, and each column is matched by name so
				// the column order does not matter.
				dbout=getstring.Obtiene_Dato("SELECT car_decimal,num_decimal,car_moneda,formato_fecha,car_miles FROM DatosGral",Global.Conexion);
				if(dbout.Read())
				{
					for(int  i=0;i<dbout.FieldCount;i++)
					{
						// Convert.ToChar on a string requires exactly one character, so
						// car_decimal must hold a single character.
						if(dbout.GetName(i)=="car_decimal")Global.c_decimal=Convert.ToChar(dbout.GetString (i));
						if(dbout.GetName(i)=="num_decimal")
						{
							// Only 0, 1 and 2 pick formats; any other value keeps the previous
							// F_Decimal and F_Total. With 2, F_Total shows 1234.5 as 1,234.50
							// using the current culture's separators.
							Global.n_decimal=dbout.GetInt16 (i);
							if((Global.n_decimal==0)){	Global.F_Decimal="{0:####0}" ; Global.F_Total = "{0:#,###,###,##0}"; }
							if((Global.n_decimal==1)){	Global.F_Decimal="{0:###0.0}" ; Global.F_Total = "{0:###,###,##0.0}"; }
							if((Global.n_decimal==2)){	Global.F_Decimal="{0:##0.#0}" ; Global.F_Total = "{0:##,###,##0.#0}"; }
						}
						if(dbout.GetName(i)=="formato_fecha")Global.F_Fecha=dbout.GetString (i);
						if(dbout.GetName(i)=="car_moneda")Global.moneda=dbout.GetString (i);
						// A null car_miles is skipped. "0" selects a 12-hour clock (hh) and "1" a
						// 24-hour clock (HH), both followed by the AM/PM designator tt; any other
						// value keeps the current F_Hora.
						if(dbout.GetName(i)=="car_miles" && !(dbout.IsDBNull (i)))
						{
							switch(dbout.GetString(i))
							{
								case "0":
									Global.F_Hora="hh:mm:sstt";
									break;
								case "1":
									Global.F_Hora="HH:mm:sstt";
									break;
							}
						}
					}
					dbout.Close();
				}
				else 
				{
					dbout.Close();
					// An empty DatosGral opens the general settings window in mode 1 as a modal
					// dialog owned by this form. This method does not read the table again
					// afterwards.
					WDGENERAL co= new WDGENERAL(x,y,1);
					this.AddOwnedForm(co);
					co.ShowDialog();
				}
			
				// Rebuilds the current time without fractions of a second before it is formatted.
				int y1 =System.DateTime.Now.Year;
				int m1 =System.DateTime.Now.Month ;
				int d1 =System.DateTime.Now.Day ;
				int h1 =System.DateTime.Now.Hour ;
				int min1 =System.DateTime.Now.Minute ;
				int seg1 =System.DateTime.Now.Second ;
				System.DateTime DP =new System.DateTime (y1,m1,d1,h1,min1,seg1);
				// F_Fecha and F_Hora are placed inside a composite format item, so an unescaped
				// brace in either makes String.Format throw.
				string str_F =String.Format("{0:" + Global.F_Fecha +"}",DP);
				string a =String.Format("{0:" + Global.F_Hora +"}",DP);
				Fecha.Text =  str_F + " " + a ;
				// The tooltip uses the "f" pattern (long date with short time) of the current
				// culture.
				Fecha.ToolTipText = DP.ToString("f");

				//Habilitar timer 
				timer_clock.Enabled=true;
				timer_clock.Start();

					// Modal: the rest of the load waits until the login dialog closes.
					ENTRADA entrada=new ENTRADA ();
					entrada.ShowDialog (this);
					if(User_exit)
					{
						//Habilitar controles de menu
						for (int r=0; r<mainMenu.MenuItems.Count; r++)
						{
							mainMenu.MenuItems[r].Enabled=true;
							for (int s=0; s<mainMenu.MenuItems[r].MenuItems.Count; s++)
							{
								mainMenu.MenuItems[r].MenuItems[s].Enabled=true;
							}
						}

						//habilitar privilegios
						for(int i=0;i<Global.privilegio.Length;i++)
						{
							
							if((Global.privilegio.Substring(i,1))=="1")
							{
								if(i==0)menuadmon1.Enabled=true;
								if(i==1)menuadmon2.Enabled=true;
								if(i==2)menuadmon3.Enabled=true;
								if(i==3)menuadmon4.Enabled=true;
								if(i==4)menuadmon5.Enabled=true;
								if(i==5)menuadmon6.Enabled=true;
								if(i==6)menuadmon7.Enabled=true;
								if(i==7){menuinfo2.Enabled=true;menuinfo3.Enabled=true;}
								if(i==15)menuparam5.Enabled=true;
								if(i==16)menucom1.Enabled=true;
								if(i==18)menuarch1.Enabled=true;
								if(i==19)menuarch2.Enabled=true;
								if(i==20)menuarch3.Enabled=true;


							}
							else 
							{
								if(i==0)menuadmon1.Enabled=false;
								if(i==1)menuadmon2.Enabled=false;
								if(i==2)menuadmon3.Enabled=false;
								if(i==3)menuadmon4.Enabled=false;
								if(i==4)menuadmon5.Enabled=false;
								if(i==5)menuadmon6.Enabled=false;
								if(i==6)menuadmon7.Enabled=false;
								if(i==7){menuinfo2.Enabled=false;menuinfo3.Enabled=false;}
								if(i==15)menuparam5.Enabled=false;
								if(i==16)menucom1.Enabled=false;
								if(i==18)menuarch1.Enabled=false;
								if(i==19)menuarch2.Enabled=false;
								if(i==20)menuarch3.Enabled=false;
							}

						}
					}
					else
					{
						this.Dispose();
						this.Close();
					}
			}
			catch(PlatformNotSupportedException eb) 
			{
				// The message is shown first. On a platform other than Win32NT a new exception is
				// thrown out of the load; otherwise loading stops here and the window stays up
				// with whatever was set so far.
				MessageBox.Show(eb.Message); 
				OperatingSystem os=Environment.OSVersion; 
				if(os.Platform!= PlatformID.Win32NT) 
					throw new PlatformNotSupportedException("Soportado solo plataforma NT,XP o windows 2000"); 
				os=null;
			}

		}
		private void MenuExit_Click(object sender, System.EventArgs e)
		{
			// Closes the designer connection before the window so no open handle on the database
			// outlives the form.
			dbConnection.Close();
			dbConnection.Dispose();
			this.Close();
			this.Dispose();
		}

		/// <summary>
		/// Child windows opened from the menu follow the same steps: construct, attach to this MDI
		/// parent, copy the child's Tag into the Status panel, then show. Tag.ToString requires
		/// each child to set a non-null Tag in its constructor.
		/// </summary>
		private void menuparam5_Click(object sender, System.EventArgs e)
		{
			WDGENERAL GRAL=new WDGENERAL(x,y,2);
			GRAL.MdiParent=this;
			Status.Text=GRAL.Tag.ToString();
			GRAL.Show();
		}

		private void menuadmon1_Click(object sender, System.EventArgs e)
		{
			// The product window receives 0, 0 instead of the x, y offsets used by the other
			// windows.
			WARTI warti =new WARTI (0,0,1);
			warti.MdiParent =this;
			Status.Text=warti.Tag.ToString();
			warti.Show ();
		}

		private void menuadmon2_Click(object sender, System.EventArgs e)
		{
			WAGENT wagent =new WAGENT(x,y,1);	
			wagent.MdiParent=this;	
			Status.Text =wagent.Tag.ToString();		
			wagent.Show();
		}

		private void menuadmon3_Click(object sender, System.EventArgs e)
		{
			WUSER wuser =new WUSER (x,y);
			wuser.MdiParent =this;
			Status.Text =wuser.Tag.ToString();
			wuser.Show();
		}

		private void menuadmon4_Click(object sender, System.EventArgs e)
		{
			WDEPTO wdepto =new WDEPTO(x,y);
			wdepto.MdiParent=this;
			Status.Text =wdepto.Tag.ToString();
			wdepto.Show ();
		}


		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			WPASS pass=new WPASS(x,y);
			pass.MdiParent=this;
			Status.Text=pass.Tag.ToString();
			pass.Show();
		}

		private void menucom1_Click(object sender, System.EventArgs e)
		{		
			NETWORK nw=new NETWORK() ;
			nw.MdiParent =this;
			Status.Text=nw.Tag.ToString();
			nw.Show();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			//Borrar comunicaciones si estan en la pantalla
			if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == "NETWORK") { this.ActiveMdiChild.Close(); }

			WBASC basc=new WBASC(x,y,1);
			basc.MdiParent =this;
			Status.Text=basc.Tag.ToString();
			basc.Show();

		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			// ListaA is opened in mode 2 here and in mode 1 by menuItem7_Click.
			ListaA LA = new ListaA(2);
			Status.Text=LA.Tag.ToString();
			LA.MdiParent =this;
			LA.Show();
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			ListaB LB = new ListaB();
			Status.Text=LB.Tag.ToString();
			LB.MdiParent =this;
			LB.Show();
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			ListaA LA = new ListaA(1);
			Status.Text=LA.Tag.ToString();
			LA.MdiParent =this;
			LA.Show();
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			ListaC LC = new ListaC();
			Status.Text = LC.Tag.ToString();
			LC.MdiParent =this;
			LC.Show();
		}

		private void menuarch1vendor_Click(object sender, System.EventArgs e)
		{
			// The import runs on the UI thread, so the wait cursor shows until importar returns.
			// WINOUT's first argument matches the number given to importar or exportar, and its
			// second is 1 on the import paths and 2 on the export paths.
			this.Cursor=Cursors.WaitCursor;
			WINOUT vendor=new WINOUT (1,1);
			vendor.importar(1,StatusBar);		
			this.Focus();
			this.Cursor=Cursors.Default;
		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros (1);
			// Each Filtros mode has its own message number, used both as the window title and as
			// the status text.
			filtros.Text =Global.M_Error[148,Global.idioma].ToString();
			Status.Text =Global.M_Error[148,Global.idioma].ToString();
			filtros.MdiParent=this;
			filtros.Show();
			
			
			

		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros(2);
			filtros.Text =Global.M_Error[149,Global.idioma].ToString();
			Status.Text =Global.M_Error[149,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();
			
		}

		private void menuItem16_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros(3);
			filtros.Text =Global.M_Error[150,Global.idioma].ToString();
			Status.Text =Global.M_Error[150,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();
		}


		private void menuItem20_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros(4);
			filtros.Text =Global.M_Error[152,Global.idioma].ToString();
			Status.Text =Global.M_Error[152,Global.idioma].ToString();
			filtros.MdiParent=this;
			filtros.Show();
		}

		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros(5);
			filtros.Text =Global.M_Error[153,Global.idioma].ToString();
			Status.Text =Global.M_Error[153,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();
		}

		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros(6);
			filtros.Text =Global.M_Error[154,Global.idioma].ToString();
			Status.Text =Global.M_Error[154,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();
		}

		private void menuItem22_Click(object sender, System.EventArgs e)
		{
			Filtros filtros=new Filtros(7);
			filtros.Text =Global.M_Error[155,Global.idioma].ToString();
			Status.Text =Global.M_Error[155,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();
		}

		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			// FiltroC sets only the status text; its title is left as it is.
			FiltroC filtros=new FiltroC(1);
			Status.Text =Global.M_Error[156,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();
		}

		private void menuItem21_Click(object sender, System.EventArgs e)
		{
			FiltroB filtros=new FiltroB();
			Status.Text =Global.M_Error[157,Global.idioma].ToString();
			filtros.MdiParent =this;
			filtros.Show();	
		}

		private void menuarch1product_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			WINOUT product=new WINOUT(2,1);
			product.importar(2,StatusBar);
			this.Focus();
			this.Cursor=Cursors.Default;		
		}

		/// <summary>
		/// Wired to menuadmon6 in InitializeComponent.
		/// </summary>
		private void menuItem23_Click(object sender, System.EventArgs e)
		{
			WINGRE inmaq = new WINGRE(x,y);
			inmaq.MdiParent=this;
			Status.Text=inmaq.Tag.ToString();
			inmaq.Show();
		}

		private void menuarch1ventas_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			WINOUT ventas=new WINOUT (3,1);
			ventas.importar(3,StatusBar);
			this.Focus();
			this.Activate();
			this.Cursor=Cursors.Default;

		}

		private void menuarch2vendor_Click(object sender, System.EventArgs e)
		{
			// Export kinds run from 1 to 4, where the import paths use 1 to 3; the status bar is
			// handed to exportar.
			WINOUT vendor=new WINOUT(1,2);
			vendor.exportar(1,StatusBar);

			this.Focus();
			this.Activate();

		}

		private void menuarch2product_Click(object sender, System.EventArgs e)
		{
			WINOUT product=new WINOUT(2,2);
			product.exportar(2,StatusBar);
			this.Focus();
			this.Activate();
		}

		private void menuarch2ventas_Click(object sender, System.EventArgs e)
		{
			WINOUT ventas=new WINOUT (3,2);
			ventas.exportar(3,StatusBar);
			this.Focus();
			this.Activate();
		}

		private void menuItem24_Click(object sender, System.EventArgs e)
		{
			WINOUT ingred = new WINOUT(4,2);
			ingred.exportar(4,StatusBar);
			this.Focus();
			this.Activate();
		}

		private void menuarch3vendor_Click(object sender, System.EventArgs e)
		{
			// The purge window is owned by this form rather than being an MDI child, so it stays
			// above the main window and closes with it. Modes 1–4 pair with message numbers
			// 158–161 for the title.
			depurar dep=new depurar(1);
			this.AddOwnedForm(dep);
			dep.Text=Global.M_Error[158,Global.idioma].ToString();
			dep.Show();
			this.Activate();
			this.Focus();
		}

		private void menuarch3product_Click(object sender, System.EventArgs e)
		{
			depurar dep=new depurar(2);
			this.AddOwnedForm(dep);
			dep.Text=Global.M_Error[159,Global.idioma].ToString();
			dep.Show();
			this.Activate();
			this.Focus();
		}

		private void menuarch3ingred_Click(object sender, System.EventArgs e)
		{
			depurar dep=new depurar(3);
			this.AddOwnedForm(dep);
			dep.Text=Global.M_Error[160,Global.idioma].ToString();
			dep.Show();
			this.Activate();
			this.Focus();
		}

		private void menuarch3ventas_Click(object sender, System.EventArgs e)
		{
			depurar dep=new depurar(4);
			this.AddOwnedForm(dep);
			dep.Text=Global.M_Error[161,Global.idioma].ToString();
			dep.Show();
			this.Activate();
			this.Focus();
		}

		private void MenuCom_Click(object sender, System.EventArgs e)
		{
			// Opens the same NETWORK window as menucom1_Click.
			NETWORK nw=new NETWORK() ;
			nw.MdiParent =this;
			Status.Text=nw.Tag.ToString();
			nw.Show();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// Repeats the login from Menu_Load, without an owner this time, and applies the same
			// menu and privilege rules to the result.
			ENTRADA entrada=new ENTRADA ();
			entrada.ShowDialog ();
			
			if(User_exit)
			{
				//Habilitar controles de menu
				for (int r=0; r<mainMenu.MenuItems.Count; r++)
				{
					mainMenu.MenuItems[r].Enabled=true;
					for (int s=0; s<mainMenu.MenuItems[r].MenuItems.Count; s++)
					{
						mainMenu.MenuItems[r].MenuItems[s].Enabled=true;
					}
				}

				//habilitar privilegios
				for(int i=0;i<Global.privilegio.Length;i++)
				{
							
					if((Global.privilegio.Substring(i,1))=="1")
					{
						if(i==0)menuadmon1.Enabled=true;
						if(i==1)menuadmon2.Enabled=true;
						if(i==2)menuadmon3.Enabled=true;
						if(i==3)menuadmon4.Enabled=true;
						if(i==4)menuadmon5.Enabled=true;
						if(i==5)menuadmon6.Enabled=true;
						if(i==6)menuadmon7.Enabled=true;
						if(i==7){menuinfo2.Enabled=true;menuinfo3.Enabled=true;}
						if(i==15)menuparam5.Enabled=true;
						if(i==16)menucom1.Enabled=true;
						if(i==18)menuarch1.Enabled=true;
						if(i==19)menuarch2.Enabled=true;
						if(i==20)menuarch3.Enabled=true;


					}
					else 
					{
						if(i==0)menuadmon1.Enabled=false;
						if(i==1)menuadmon2.Enabled=false;
						if(i==2)menuadmon3.Enabled=false;
						if(i==3)menuadmon4.Enabled=false;
						if(i==4)menuadmon5.Enabled=false;
						if(i==5)menuadmon6.Enabled=false;
						if(i==6)menuadmon7.Enabled=false;
						if(i==7){menuinfo2.Enabled=false;menuinfo3.Enabled=false;}
						if(i==15)menuparam5.Enabled=false;
						if(i==16)menucom1.Enabled=false;
						if(i==18)menuarch1.Enabled=false;
						if(i==19)menuarch2.Enabled=false;
						if(i==20)menuarch3.Enabled=false;
					}

				}

			}
			else
			{
				// A failed repeat login disposes the main window, which ends Application.Run in
				// Main.
				this.Dispose();
				this.Close();
			}
		}

		private void menuarch5_Click(object sender, System.EventArgs e)
		{
			// The edit window gets its title from message 162 and opens as an MDI child.
			Editar editar=new Editar();
			editar.Text=Global.M_Error[162,Global.idioma].ToString();
			editar.MdiParent =this;
			editar.Show();
			this.Focus();
		}

		private void menuItem3_Click_1(object sender, System.EventArgs e)
		{
			// Unlike the other Filtros windows, mode 8 is owned by this form instead of becoming
			// an MDI child.
			Filtros filtros=new Filtros(8);
			filtros.Text =Global.M_Error[163,Global.idioma].ToString();
			Status.Text =Global.M_Error[163,Global.idioma].ToString();
			this.AddOwnedForm(filtros);
			filtros.Show();
		}

		private void menuItem4_Click_1(object sender, System.EventArgs e)
		{
			// FiltroC in mode 2 is also an owned window rather than an MDI child.
			FiltroC filtros=new FiltroC(2);
			Status.Text=Global.M_Error[151,Global.idioma].ToString();
			this.AddOwnedForm(filtros);
			filtros.Show();
		}

		private void menuarch4_Click(object sender, System.EventArgs e)
		{
			Cursor.Current=Cursors.WaitCursor;
			SaveFileDialog s=new SaveFileDialog();
			s.InitialDirectory =Global.syspath+"\\data";
			s.DefaultExt ="*.plu,*.TXT"; //Extensión y tipo de archivos
			s.Filter ="Data files(*.PLU)|*.plu;*.txt|Text files(*.TXT)|*.txt|All files(*.*)|*.*";
			s.FilterIndex =2;
			s.RestoreDirectory =true;
			if(s.ShowDialog ()==DialogResult.OK)
			{
				// CreatePrompt defaults to false and OverwritePrompt to true on SaveFileDialog.
				// CreateNew throws if the file already exists, while Create makes the file or
				// truncates it.
				if(s.CreatePrompt ==true)
				{
					String f=s.FileName;
					System.IO.FileStream fs;
					fs=new System.IO.FileStream (f,System.IO.FileMode.CreateNew , System.IO.FileAccess.Write);
				}
				if(s.OverwritePrompt==true)
				{
					String f=s.FileName;
					System.IO.FileStream fs;
					fs=new System.IO.FileStream (f,System.IO.FileMode.Create , System.IO.FileAccess.Write);
				}
			}
		}

		private void timer_clock_Tick(object sender, System.EventArgs e)
		{
			// Uses the same F_Fecha and F_Hora formats as Menu_Load, so changes to those settings
			// show on the next tick.
			string str_F =String.Format("{0:"+Global.F_Fecha+"}",System.DateTime.Now); 
			string str_H =String.Format("{0:"+Global.F_Hora+"}",System.DateTime.Now);
			Fecha.Text =  str_F + " " + str_H ;
			// The tooltip shows only the short time, unlike the full date and time set at load.
			Fecha.ToolTipText = DateTime.Now.ToShortTimeString();
		}
		}
	
}
