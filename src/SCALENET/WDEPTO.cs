/*
 * Keeps the Depto table, whose departments are numbered 0 to n-1 with no gaps, and shows it three
 * ways that all follow one CurrencyManager position: the number and description boxes, a read-only
 * grid, and a search menu. The constructor loads the table through ADOutil sorted by number and
 * sets the number column as primary key, so Rows.Find can look a number up and a row's index
 * equals its number. Each save or delete is first sent to the database with WBASC.Ejecutar; only
 * after that succeeds is the loaded DataTable changed the same way and accepted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SCALENET
{
	/// <summary>
	/// Departments (Depto). WARTI picks a department by its place in the list, so departments are
	/// numbered 0, 1, 2... without gaps: a new one takes the next number and only the last one
	/// can be deleted.
	/// </summary>
	public class WDEPTO : Baseform.Form1
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private TextBoxConFormato.FormattedTextBox numDepto;
		private System.Windows.Forms.TextBox nomDepto;
		private System.Windows.Forms.DataGrid dtG;
		/// <summary>
		/// Holds the current row for the grid, the search and the toolbar arrows; Mostrar_Datos is
		/// always handed its Position.
		/// </summary>
		private CurrencyManager cmRegister;
		private ContextMenu MenuBuscar = new ContextMenu();
		private ADOutil Conec = new ADOutil();
		/// <summary>
		/// para1 and para2 hold the column titles in the current language and are used for the
		/// labels, the grid headers and the Buscar dialog.
		/// </summary>
		private string para1 = "";
		private string para2 = "";

		public WDEPTO(int x, int y)
		{
			Conec.NombreTabla = "Depto";
			// With the rows sorted by depto and numbered without gaps, row index and department
			// number are the same, e.g. Rows[2] is department 2.
			Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " ORDER BY depto";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);

			InitializeComponent();
			this.Location = new Point(x, y);
			this.Tag = Global.M_Error[143, Global.idioma].ToString();
			this.Text = this.Tag.ToString();
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			// Guardar_Depto and Borrar_Depto depend on this key, because Rows.Find searches by the
			// primary key.
			tabla.PrimaryKey = new DataColumn[] {tabla.Columns["depto"]};

			if (Global.idioma == 0)
			{
				para1 = "#Depto";
				para2 = "Descripción";
			}
			else
			{
				para1 = "#Dept";
				para2 = "Description";
			}
			label1.Text = para1;
			label2.Text = para2;
			DataGridTableStyle cabecera = new DataGridTableStyle();
			cabecera.MappingName = Conec.NombreTabla;
			DataGridTextBoxColumn style1 = new DataGridTextBoxColumn();
			style1.MappingName = "depto";
			style1.HeaderText = para1;
			style1.Width = 70;
			DataGridTextBoxColumn style2 = new DataGridTextBoxColumn();
			style2.MappingName = "Descripcion";
			style2.HeaderText = para2;
			style2.Width = 250;
			cabecera.GridColumnStyles.Add(style1);
			cabecera.GridColumnStyles.Add(style2);
			dtG.TableStyles.Add(cabecera);
			// The grid is bound only when there are rows; if the table starts empty, Guardar_Depto
			// binds it after the first insert.
			cmRegister = (CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];
			if (tabla.Rows.Count > 0)
				dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
			dtG.CurrentCellChanged += new EventHandler(dtG_CurrentCell);

			// Button 3 opens the search menu: item 0 by number, item 1 by description.
			MenuBuscar.MenuItems.Add(new MenuItem(Global.M_Error[208, Global.idioma].ToString(), new EventHandler(this.MenuBuscar_Click)));
			MenuBuscar.MenuItems.Add(new MenuItem(Global.M_Error[216, Global.idioma].ToString(), new EventHandler(this.MenuBuscar_Click)));
			toolBar1.Buttons[3].DropDownMenu = MenuBuscar;
			toolBar1.ButtonClick += new ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			if (cmRegister.Count > 0)
				Mostrar_Datos(cmRegister.Position);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numDepto = new TextBoxConFormato.FormattedTextBox();
			this.nomDepto = new System.Windows.Forms.TextBox();
			this.dtG = new System.Windows.Forms.DataGrid();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 20);
			// 
			// numDepto
			// 
			this.numDepto.Format = TextBoxConFormato.tbFormats.Integer;
			this.numDepto.Location = new System.Drawing.Point(105, 10);
			this.numDepto.MaxLength = 4;
			this.numDepto.Name = "numDepto";
			this.numDepto.Size = new System.Drawing.Size(70, 20);
			this.numDepto.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 20);
			// 
			// nomDepto
			// 
			this.nomDepto.Location = new System.Drawing.Point(105, 38);
			this.nomDepto.MaxLength = 50;
			this.nomDepto.Name = "nomDepto";
			this.nomDepto.Size = new System.Drawing.Size(280, 20);
			this.nomDepto.TabIndex = 1;
			// 
			// dtG
			// 
			this.dtG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dtG.CaptionVisible = false;
			this.dtG.DataMember = "";
			this.dtG.Location = new System.Drawing.Point(10, 68);
			this.dtG.Name = "dtG";
			this.dtG.ReadOnly = true;
			this.dtG.Size = new System.Drawing.Size(396, 210);
			this.dtG.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.numDepto);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.nomDepto);
			this.panel1.Controls.Add(this.dtG);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 290);
			// 
			// WDEPTO
			// 
			this.ClientSize = new System.Drawing.Size(420, 360);
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.Name = "WDEPTO";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			// The panel fills what the toolbar and the status line leave.
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void Estado(Color color, string texto)
		{
			txtStatus.ForeColor = color;
			txtStatus.Text = texto;
		}

		private void Mostrar_Datos(int pos)
		{
			// Rejects -1, the position of an empty list, and any position past the end, so the
			// boxes keep their text.
			if (pos >= 0 && pos < Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count)
			{
				DataRow fila = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];
				numDepto.Text = fila["depto"].ToString();
				nomDepto.Text = fila["Descripcion"].ToString();
			}
		}

		private void Guardar_Depto()
		{
			if (numDepto.Text == "")
			{
				Estado(Color.Red, (Global.idioma == 0) ? "Número de departamento no válido" : "Invalid department number");
				return;
			}
			if (nomDepto.Text.Trim() == "")
			{
				Estado(Color.Red, Global.M_Error[88, Global.idioma].ToString());
				return;
			}
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			// The integer box takes at most four digits, so the number fits a short.
			short num = Convert.ToInt16(numDepto.Text);
			DataRow fila = tabla.Rows.Find(num);
			string sql;
			// Three cases: an existing number is updated, the number equal to the row count is
			// inserted, and any other number is refused. Example: with 0, 1 and 2 loaded, 1 is
			// updated, 3 is inserted and 5 gets "next is 3".
			if (fila != null)
				sql = "UPDATE Depto SET Descripcion = ? WHERE depto = ?";
			else if (num == tabla.Rows.Count)
				sql = "INSERT INTO Depto (Descripcion, depto) VALUES (?, ?)";
			else
			{
				// A new department takes the next number, so the numbers stay 0..n-1.
				Estado(Color.Red, ((Global.idioma == 0) ? "El siguiente departamento es el " : "The next department is ") + tabla.Rows.Count);
				return;
			}
			try
			{
				// Both statements put the description first and the number second, so this one
				// argument order works for either.
				WBASC.Ejecutar(Global.Conexion, sql, nomDepto.Text, num);
				if (fila == null)
				{
					fila = tabla.NewRow();
					fila["depto"] = num;
					tabla.Rows.Add(fila);
				}
				fila["Descripcion"] = nomDepto.Text;
				// Accepting keeps the table from holding pending changes, since the database has
				// already been written.
				tabla.AcceptChanges();
				// Rebinding also binds a grid that was empty at start-up.
				dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
				Estado(Color.Blue, Global.M_Error[sql.StartsWith("INSERT") ? 5 : 4, Global.idioma].ToString());
				// Moves the grid and the boxes to the row just saved.
				cmRegister.Position = tabla.Rows.IndexOf(fila);
			}
			catch (Exception ex)
			{
				// Undoes any row change not yet accepted, so the table still matches the database.
				tabla.RejectChanges();
				Estado(Color.Red, ex.Message);
			}
		}

		private void Borrar_Depto()
		{
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			if (numDepto.Text == "" || tabla.Rows.Find(Convert.ToInt16(numDepto.Text)) == null)
			{
				Estado(Color.Blue, Global.M_Error[2, Global.idioma].ToString());
				return;
			}
			short num = Convert.ToInt16(numDepto.Text);
			// Only the highest number can go. Example: with 3 rows, only department 2 can be
			// deleted.
			if (num != tabla.Rows.Count - 1)
			{
				// Deleting another one would leave a gap in the numbers.
				Estado(Color.Red, ((Global.idioma == 0) ? "Solo se puede borrar el último departamento: " : "Only the last department can be deleted: ") + (tabla.Rows.Count - 1));
				return;
			}
			if (MessageBox.Show(Global.M_Error[100, Global.idioma].ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return;
			try
			{
				WBASC.Ejecutar(Global.Conexion, "DELETE FROM Depto WHERE depto = ?", num);
				tabla.Rows.Find(num).Delete();
				tabla.AcceptChanges();
				Estado(Color.Blue, Global.M_Error[3, Global.idioma].ToString());
				numDepto.Text = "";
				nomDepto.Text = "";
				// Fills the boxes again with whatever row the manager points to after the delete.
				Mostrar_Datos(cmRegister.Position);
			}
			catch (Exception ex)
			{
				tabla.RejectChanges();
				Estado(Color.Red, ex.Message);
			}
		}

		private void MenuBuscar_Click(object sender, System.EventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			DataRow[] filas;
			// The dialog mode is the menu index plus one; after it closes, the result is read from
			// Buscar's static codigo or nombre.
			Buscar busca = new Buscar(item.Index + 1, para1, para2);
			busca.ShowDialog();
			this.Focus();
			if (item.Index == 0)
			{
				if (Buscar.codigo == "")
					return;
				// An empty result ends the search without a message.
				filas = tabla.Select("depto = " + Convert.ToInt32(Buscar.codigo));
			}
			else
			{
				if (Buscar.nombre == "")
					return;
				// Prefix search, as in WAGENT: "Fr" finds "Frutas".
				filas = tabla.Select("SUBSTRING(Descripcion,1," + Buscar.nombre.Length + ") = '" + Buscar.nombre.Replace("'", "''") + "'");
			}
			if (filas.Length > 0)
			{
				// With several matches, the first one in table order is used.
				cmRegister.Position = tabla.Rows.IndexOf(filas[0]);
				Mostrar_Datos(cmRegister.Position);
			}
			else
				Estado(Color.Blue, Global.M_Error[32, Global.idioma].ToString());
		}

		private void dtG_CurrentCell(object sender, EventArgs e)
		{
			// A click in the grid moves the shared position, so the boxes show the row that was
			// clicked.
			cmRegister.Position = dtG.CurrentCell.RowNumber;
			Mostrar_Datos(cmRegister.Position);
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			Estado(Color.Black, "");
			// There is no case 3, because that button only opens the MenuBuscar drop-down.
			switch (toolBar1.Buttons.IndexOf(e.Button))
			{
				case 0: // Nuevo: the next number is the count of departments
					numDepto.Text = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count.ToString();
					nomDepto.Text = "";
					nomDepto.Focus();
					break;
				case 1: // Guardar
					Guardar_Depto();
					break;
				case 2: // Borrar
					Borrar_Depto();
					break;
				case 4: // Cancelar
					numDepto.Text = "";
					nomDepto.Text = "";
					Estado(Color.Blue, Global.M_Error[7, Global.idioma].ToString());
					break;
				case 5: // Anterior
					// Previous and Next move cmRegister by reference and return the new position
					// to display.
					Mostrar_Datos(Conec.Previous(ref cmRegister));
					break;
				case 6: // Siguiente
					Mostrar_Datos(Conec.Next(ref cmRegister));
					break;
				case 7: // Lista
					ListaA lista = new ListaA(1);
					lista.MdiParent = this.ParentForm;
					lista.Show();
					break;
				case 8: // Salir
					this.Close();
					this.Dispose();
					break;
			}
		}
	}
}
