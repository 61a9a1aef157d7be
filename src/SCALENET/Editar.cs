/*
 * Lets the user edit a ten-column grid of product rows kept in the "Producto" table of DataSet1.
 * The grid can be filled by pasting tab-separated clipboard text, and each cell is checked when
 * the cursor moves on from it. Rows are written into the Articulos table through the OleDb helper,
 * or exported to a tab-separated text file. The CurrencyManager position is the row cursor that
 * all handlers share: key handlers and menu items set it from the grid's current cell before they
 * read or write cells. Pasting and saving use the same INSERT, which is skipped when the code in
 * column 4 is already in the helper's cached table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Baseform;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace SCALENET {
	public partial class Editar : System.Windows.Forms.Form {
		/// <summary>
		/// Row cursor shared by every handler. Its Position is used as the row index into both the
		/// grid and DataSet1's "Producto" rows, so the grid must show those rows in the same order.
		/// </summary>
		private System.Windows.Forms.CurrencyManager cmRegister;
		/// <summary>
		/// Column use, as seen in the INSERT statements: 0 numplu, 1 nombre, 2 precio, 3 tipoplu, 4
		/// codigo, 5 grupo, 6 depto, 7 impuesto, 8 fcad, 9 ingredientes.
		/// </summary>
		private System.Windows.Forms.DataGrid dtG;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		/// <summary>
		/// The first character of its selected item replaces column 3 when the cursor leaves that
		/// column. With no selection, that step throws and the generic catch in dtG_CurrentCell
		/// reports it.
		/// </summary>
		private System.Windows.Forms.ComboBox Combo1;
		private System.Windows.Forms.DataGridTextBox[] myGridTextBox;
		/// <summary>
		/// Holds the "Producto" table behind the grid. copyclip writes each parsed field to both
		/// the grid cell and the matching DataRow, and menuItem4 exports its rows.
		/// </summary>
		private System.Data.DataSet DataSet1;
		/// <summary>
		/// Supplies validar, which cleans cell text in dtG_CurrentCell, and MyDateShort, which is
		/// written as the actualizado date of each inserted article.
		/// </summary>
		private Global G;
		/// <summary>
		/// dbDataSet.Tables[NombreTabla] is the cached article table that is searched by codigo
		/// before each INSERT. CadenaSelect holds the SQL text passed to ActualizaReader.
		/// </summary>
		private ADOutil Conec;
		/// <summary>
		/// A new progress window is created for each paste, sized to the clipboard text length, and
		/// closed when parsing ends normally.
		/// </summary>
		private proceso pro;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds four items: enable editing, save rows to Articulos, paste from the clipboard, and
		/// export to a file.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;

		public Editar() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Iniciar runs after InitializeComponent, so the grid, menu and components it may use
			// already exist.
			Iniciar();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Fills grid rows from clipboard text, starting at row 0. Each line must hold ten fields:
		/// nine ended by a tab and a tenth ended by CR LF. Numeric columns are converted, so text
		/// that is not a number throws. The catch then shows message 56 with the exception text,
		/// and rows filled so far stay as they are. Example:
		/// "7\tPan\t1.5\t1\t120\t2\t3\t16\t5\t0\r\n" puts "7" in column 0, "1" in column 3 and
		/// "120" in column 4.
		/// </summary>
		private void copyclip(int t_colum) {
			try{
				string _linea,dato = "";
				char tab = '\t';
				int pos,l_step;
				IDataObject iData = Clipboard.GetDataObject();
				// With no text on the clipboard, message 54 is shown and dato stays empty, so the
				// length test below skips all parsing.
				if (iData.GetDataPresent(DataFormats.Text)) {
					dato = (string)iData.GetData(DataFormats.Text);
				}else{
					MessageBox.Show(Global.M_Error[54, Global.idioma].ToString() );
				}
				if (dato.Length > 0){
					// The window's total is the full text length, and the per-row counts sent to
					// UpdateProgress are measured against it.
					pro = new proceso(dato.Length); 
					this.AddOwnedForm(pro);   
					pro.Show();   
					Cursor.Current = Cursors.WaitCursor;
					
					// l_step never changes, so the loop test reduces to "more than one character
					// left", and the inner test is true whenever dato is not empty.
					l_step = 0;
					// The position is reset here, so a paste always overwrites from the first row,
					// whatever row the caller set.
					cmRegister.Position = 0;
                    do {
						_linea = "";
						if (l_step < dato.Length){
							int t_progress=0;
							// The DataRow is taken by the same Position as the grid row, so grid
							// and table are updated in step.
							System.Data.DataRow dr = DataSet1.Tables["Producto"].Rows[cmRegister.Position];
							dr.BeginEdit();
							// The nested tests reduce to one rule: pos is the index of the next
							// tab if there is one, otherwise the remaining length. A tab at index
							// 0 gives an empty field. The same rule repeats for each of the nine
							// tab-ended fields.
							if (dato.IndexOf(tab) > 0){
								pos = dato.IndexOf(tab); 
							}else{
								if (dato.IndexOf(tab) == 0){
									pos = dato.IndexOf(tab);
								}else{
									pos = dato.Length;
								}
							}
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							// The "#" digits print nothing for zero, so 0 becomes "" while 345
							// becomes "345". The grid cell is written first, and the DataRow
							// copies the formatted grid value.
							dtG[cmRegister.Position, 0] = String.Format("{0:#####}", Convert.ToInt32(_linea));
							dr[0] = dtG[cmRegister.Position, 0]; 

							// Cutting pos + 1 characters drops the field and its tab. If no tab
							// followed, pos equals the length and this Substring throws, so a line
							// with too few fields ends the paste through the catch.
							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							dtG[cmRegister.Position, 1] = _linea.ToString();
							dr[1] = dtG[cmRegister.Position, 1];
							
							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							// Parsed with Convert.ToDecimal under the current culture, then shown
							// with the decimal format from Global.
							dtG[cmRegister.Position, 2] = String.Format(Global.F_Decimal,Convert.ToDecimal(_linea));
							dr[2] = dtG[cmRegister.Position, 2];

							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							// "{0:#}" turns 0 into an empty cell, while the "{0:#0}" format used
							// for columns 5, 6 and 8 keeps "0".
							dtG[cmRegister.Position, 3] = String.Format("{0:#}", Convert.ToInt16(_linea));
							dr[3] = dtG[cmRegister.Position, 3];

							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							// This code is the key that is looked up in the cached article table
							// before inserting.
							dtG[cmRegister.Position, 4] = String.Format("{0:######}", Convert.ToInt32(_linea));
							dr[4] = dtG[cmRegister.Position, 4];

							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							dtG[cmRegister.Position, 5] = String.Format("{0:#0}", Convert.ToInt16(_linea));
							dr[5] = dtG[cmRegister.Position, 5];

							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							dtG[cmRegister.Position, 6] = String.Format("{0:#0}", Convert.ToInt16(_linea));
							dr[6] = dtG[cmRegister.Position, 6];

							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							dtG[cmRegister.Position, 7] = String.Format("{0:##0}", Convert.ToInt32(_linea));
							dr[7] = dtG[cmRegister.Position, 7];

							dato = dato.Substring(pos + 1);
                            if (dato.IndexOf(tab) > 0)
                            {
                                pos = dato.IndexOf(tab);
                            }
                            else
                            {
                                if (dato.IndexOf(tab) == 0)
                                {
                                    pos = dato.IndexOf(tab);
                                }
                                else
                                {
                                    pos = dato.Length;
                                }
                            }
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							dtG[cmRegister.Position, 8] = String.Format("{0:#0}", Convert.ToInt16(_linea));
							dr[8] = dtG[cmRegister.Position, 8];
							dato = dato.Substring(pos +1);
						
							// The tenth field ends at the carriage return, not at a tab.
							if (dato.IndexOf('\r') > 0){
								pos = dato.IndexOf('\r'); 
							}else{
								if (dato.IndexOf('\r') == 0){
									pos = dato.IndexOf('\r'); 
								}else{
									pos = dato.Length;
								}
							}
							_linea = dato.Substring(0, pos);
							t_progress += _linea.Length;
							dtG[cmRegister.Position, 9] = String.Format("{0:##0}", Convert.ToInt32(_linea));
							dr[9] = dtG[cmRegister.Position, 9];
							
							// Skipping pos + 2 drops both CR and LF. A last line without a full CR
							// LF makes this Substring throw after that row is already filled.
							dato = dato.Substring(pos + 2);
							// Reports the characters consumed by this row's fields, with message
							// 22 followed by the column 0 value.
							pro.UpdateProgress(t_progress,Global.M_Error[22, Global.idioma].ToString() + dtG[cmRegister.Position, 0].ToString());
						}
						// Only a row followed by more text reaches this block: it is inserted when
						// its code is new, and a blank row is added for the next line. The last
						// pasted row therefore stays only in the grid until menuItem2 saves it.
						if (dato.Length > 0){
							bool _exist = false;
							// Setting codigo as the primary key is what lets Rows.Find search by
							// code. Find throws when the table has no key.
							Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey=new DataColumn[]{Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["codigo"]};
							// Column 4 is converted to Int32 for the lookup, so an empty or
							// non-numeric code throws here.
							DataRow foundRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(dtG[cmRegister.Position, 4])); 
							if (foundRow != null ){
								_exist = true;
							}	
							if (!_exist){
								// Single quotes are doubled in the two quoted text values. The
								// date is written between # signs as month/day/year in the
								// invariant culture. Numbers are appended with their
								// current-culture text, and appending false writes "False". user1
								// to user3 are always 0.
								Conec.CadenaSelect = "INSERT INTO Articulos (codigo,nombre,precio,impuesto,fcad,grupo,depto,tipoplu,actualizado,numplu,user1,user2,user3,ingredientes,pendiente)"+
									"VALUES ("+Convert.ToInt32(dtG[cmRegister.Position, 4])+",'"+Convert.ToString(dtG[cmRegister.Position, 1]).Replace("'", "''")+"',"+Convert.ToDecimal(dtG[cmRegister.Position, 2])+","+Convert.ToInt16(dtG[cmRegister.Position, 7])+","+
									Convert.ToInt16(dtG[cmRegister.Position, 8]) +"," + Convert.ToInt16(dtG[cmRegister.Position, 5])+","+ Convert.ToInt16(dtG[cmRegister.Position, 6])+ ",'"+Convert.ToString(dtG[cmRegister.Position, 3]).Replace("'", "''")+"',#"+ 
									G.MyDateShort.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#,"+Convert.ToInt32(dtG[cmRegister.Position, 0])+",0,0,0," +  Convert.ToInt32(dtG[cmRegister.Position, 9])+ "," + false + ")";
								// The statement goes to the connection in Global.Conexion.
								Conec.ActualizaReader(Global.Conexion, Conec.CadenaSelect, "Articulos" );
							}
							//aumentar la tabla si el registro es el ultimo
							dtG.SetDataBinding(DataSet1, "Producto");
							DataRow drNew = DataSet1.Tables["Producto"].NewRow();
							DataSet1.Tables["Producto"].Rows.Add(drNew);
							// Moving the position to the new row makes the next pass of the loop
							// fill it.
							cmRegister.Position += 1;
						}
					} while (l_step < dato.Length - 1);
					pro.Close();
					Cursor.Current = Cursors.Default;
				}
			} catch(Exception e){
				// Any failure in parsing, lookup or insert ends up here with message 56 and the
				// exception text.
				MessageBox.Show(Global.M_Error[56, Global.idioma] +  e.Message);
			}	
		}
		/// <summary>
		/// The sender is a cell's edit box whose parent is the grid. The row cursor is synced to
		/// the grid's current row before the key is handled.
		/// </summary>
		private void TextBox_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
		{
			System.Windows.Forms.DataGridTextBox tb =  (System.Windows.Forms.DataGridTextBox) sender;
			System.Windows.Forms.DataGrid dg = (System.Windows.Forms.DataGrid) tb.Parent;
			cmRegister.Position =dg.CurrentCell.RowNumber;
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// Escape makes the edit box read-only.
				tb.ReadOnly = true;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Down && dg.ReadOnly == false ){
				// Down in an editable grid moves the grid's current row to the synced position.
				dg.CurrentRowIndex = cmRegister.Position;//se desplaza el grid hasta la linea seleccionada
			}
		}

		private void TextBox_KeyUp(object sender,System.Windows.Forms.KeyEventArgs e)
		{
			System.Windows.Forms.DataGridTextBox tb =  (System.Windows.Forms.DataGridTextBox) sender;
			System.Windows.Forms.DataGrid dg = (System.Windows.Forms.DataGrid) tb.Parent;
			cmRegister.Position =dg.CurrentCell.RowNumber;
			// Ctrl+V pastes through copyclip, which restarts at row 0 regardless of the position
			// set above.
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.V ){
				copyclip(dg.TableStyles["Producto"].GridColumnStyles.Count);
			}
		}
		/// <summary>
		/// Runs when the current cell changes and checks the column just left, one to the left of
		/// the new cell. Example: moving from price to column 3 gives indexCol 2, and a price of
		/// 1000 shows message 115 and moves back to that cell.
		/// </summary>
		private void dtG_CurrentCell(object sender,System.EventArgs e) {
			System.Windows.Forms.DataGrid dg =  (System.Windows.Forms.DataGrid) sender;
			int indexRow;
			int indexCol;
			int colIndex = dg.CurrentCell.ColumnNumber;
			int rowIndex = dg.CurrentCell.RowNumber;
            cmRegister.Position = rowIndex;
			//'validar datos en las columnas del grid
			try{
				if(dg[cmRegister.Position, 0].ToString() != null){
					indexRow = dg.CurrentRowIndex;
					// A new cell in column 0 gives -1, which is treated as having left column 9.
					indexCol = dg.CurrentCell.ColumnNumber -1;
                    switch (indexCol)
                    {
                        case 0:
                            dg[indexRow, 0] = G.validar(dg[indexRow, 0].ToString(), 0 );
                            break;
                        case 1:
                            dg[indexRow, 1] = G.validar(dg[indexRow, 1].ToString(), 2);
                            // Names longer than 52 characters show message 57, and the focus
                            // returns to the name cell.
                            if (dg[indexRow, 1].ToString().Length > 52)
                            {
                                MessageBox.Show(Global.M_Error[57, Global.idioma].ToString());
                                dg.CurrentRowIndex = indexRow;
                                dg.CurrentCell = new DataGridCell(indexRow, 1);
                            }
                            break;
                        case 2:
                            dg[indexRow, 2] = G.validar(dg[indexRow, 2].ToString(), 1);
                            // A non-numeric price throws in Convert.ToDecimal and is reported by
                            // the generic catch.
                            if (Convert.ToDecimal(dg[indexRow, 2].ToString()) > 999.99M)
                            {
                                MessageBox.Show(Global.M_Error[115, Global.idioma].ToString());
                                dg.CurrentRowIndex = indexRow;
                                dg.CurrentCell = new DataGridCell(indexRow, 2);
                            }
                            break;

                        case 3:
                            // Column 3 always takes the combo's first character, whatever was
                            // typed.
                            dg[indexRow, 3] = Combo1.SelectedItem.ToString().Substring(0, 1);
                            break;

                        case 4:
                            // The code is only validated when column 5 holds a value that is
                            // neither empty nor "0".
                            if (dg[indexRow, 5].ToString() != "" && dg[indexRow, 5].ToString() != "0")
                            {
                                dg[indexRow, 4] = G.validar(dg[indexRow, 4].ToString(), 0);
                            }
                            break;
                        case 5:
                            if (dg[indexRow, 5].ToString() == "")
                            {
                                // Empty cells in columns 5 to 9 become "0" first, so validar never
                                // receives an empty string for them.
                                dg[indexRow, 5] = "0";
                            }
                            dg[indexRow, 5] = G.validar(dg[indexRow, 5].ToString(), 0);
                            break;

                        case 6:
                            if (dg[indexRow, 6].ToString() == "")
                            {
                                dg[indexRow, 6] = "0";
                            }
                            dg[indexRow, 6] = G.validar(dg[indexRow, 6].ToString(), 0);
                            break;

                        case 7:
                            if (dg[indexRow, 7].ToString() == "")
                            {
                                dg[indexRow, 7] = "0";
                            }
                            dg[indexRow, 7] = G.validar(dg[indexRow, 7].ToString(), 0);
                            // Values above 100 show message 59 and return to column 7.
                            if (Convert.ToInt32(dg[indexRow, 7].ToString()) > 100)
                            {
                                MessageBox.Show(Global.M_Error[59, Global.idioma].ToString());
                                dg.CurrentRowIndex = indexRow;
                                dg.CurrentCell = new DataGridCell(indexRow, 7);
                            }
                            break;

                        case 8:
                            if (dg[indexRow, 8].ToString() == "")
                            {
                                dg[indexRow, 8] = "0";
                            }
                            dg[indexRow, 8] = G.validar(dg[indexRow, 8].ToString(), 0);
                            break;

                        case -1:
                            if (dg[indexRow, 9].ToString() == "")
                            {
                                dg[indexRow, 9] = "0";
                            }
                            dg[indexRow, 9] = G.validar(dg[indexRow, 9].ToString(), 0);
                            // Values above 500 show message 73 and return to column 9.
                            if (Convert.ToInt32(dg[indexRow, 9].ToString()) > 500)
                            {
                                MessageBox.Show(Global.M_Error[73, Global.idioma].ToString());
                                dg.CurrentRowIndex = indexRow;
                                dg.CurrentCell = new DataGridCell(indexRow, 9);
                            }
                            break;

                        default:
                            break;
                    }
				}
			}catch (ConstraintException le) {
				// Constraint errors from the DataSet show their message and source, and the cursor
				// is left where it is.
				MessageBox.Show(le.Message +" " + le.Source);
			}catch (Exception le) {
				// A wrap to column 0 left the last column, as in case -1.
				if (colIndex == 0)
					colIndex = dg.TableStyles["Producto"].GridColumnStyles.Count;
				// Names the column just left. Example: colIndex 3 gives the header of column 2.
				MessageBox.Show(dg.TableStyles["Producto"].GridColumnStyles[colIndex -1].HeaderText + Global.M_Error[67, Global.idioma].ToString());
				//se localiza donde genero error
				if (cmRegister.Position > 0)
				{
					// The grid's current row steps back one row, but never below 0.
					dg.CurrentRowIndex = cmRegister.Position - 1;
				}else
				{
					dg.CurrentRowIndex = 0;
				}
				
				// The cell is set at the synced position, which can differ from the row chosen
				// just above.
				dg.CurrentCell = new DataGridCell(cmRegister.Position, colIndex -1);
				// The exception text is also written to the console.
				Console.Write(le.Message);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Editar));
			this.dtG = new System.Windows.Forms.DataGrid();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
			this.SuspendLayout();
			// 
			// dtG
			// 
			this.dtG.AccessibleDescription = resources.GetString("dtG.AccessibleDescription");
			this.dtG.AccessibleName = resources.GetString("dtG.AccessibleName");
			this.dtG.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dtG.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtG.Anchor")));
			this.dtG.BackColor = System.Drawing.Color.DarkGray;
			this.dtG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtG.BackgroundImage")));
			this.dtG.CaptionBackColor = System.Drawing.Color.White;
			this.dtG.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dtG.CaptionFont")));
			this.dtG.CaptionForeColor = System.Drawing.Color.Navy;
			this.dtG.CaptionText = resources.GetString("dtG.CaptionText");
			this.dtG.DataMember = "";
			this.dtG.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtG.Dock")));
			this.dtG.Enabled = ((bool)(resources.GetObject("dtG.Enabled")));
			this.dtG.Font = ((System.Drawing.Font)(resources.GetObject("dtG.Font")));
			this.dtG.ForeColor = System.Drawing.Color.Black;
			this.dtG.GridLineColor = System.Drawing.Color.Black;
			this.dtG.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dtG.HeaderBackColor = System.Drawing.Color.Silver;
			this.dtG.HeaderForeColor = System.Drawing.Color.Black;
			this.dtG.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtG.ImeMode")));
			this.dtG.LinkColor = System.Drawing.Color.Navy;
			this.dtG.Location = ((System.Drawing.Point)(resources.GetObject("dtG.Location")));
			this.dtG.Name = "dtG";
			this.dtG.ParentRowsBackColor = System.Drawing.Color.White;
			this.dtG.ParentRowsForeColor = System.Drawing.Color.Black;
			this.dtG.ReadOnly = true;
			this.dtG.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtG.RightToLeft")));
			this.dtG.SelectionBackColor = System.Drawing.Color.Navy;
			this.dtG.SelectionForeColor = System.Drawing.Color.White;
			this.dtG.Size = ((System.Drawing.Size)(resources.GetObject("dtG.Size")));
			this.dtG.TabIndex = ((int)(resources.GetObject("dtG.TabIndex")));
			this.dtG.Visible = ((bool)(resources.GetObject("dtG.Visible")));
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn1.Alignment")));
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = resources.GetString("dataGridTextBoxColumn1.HeaderText");
			this.dataGridTextBoxColumn1.MappingName = resources.GetString("dataGridTextBoxColumn1.MappingName");
			this.dataGridTextBoxColumn1.NullText = resources.GetString("dataGridTextBoxColumn1.NullText");
			this.dataGridTextBoxColumn1.Width = ((int)(resources.GetObject("dataGridTextBoxColumn1.Width")));
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn2.Alignment")));
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = resources.GetString("dataGridTextBoxColumn2.HeaderText");
			this.dataGridTextBoxColumn2.MappingName = resources.GetString("dataGridTextBoxColumn2.MappingName");
			this.dataGridTextBoxColumn2.NullText = resources.GetString("dataGridTextBoxColumn2.NullText");
			this.dataGridTextBoxColumn2.Width = ((int)(resources.GetObject("dataGridTextBoxColumn2.Width")));
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn3.Alignment")));
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = resources.GetString("dataGridTextBoxColumn3.HeaderText");
			this.dataGridTextBoxColumn3.MappingName = resources.GetString("dataGridTextBoxColumn3.MappingName");
			this.dataGridTextBoxColumn3.NullText = resources.GetString("dataGridTextBoxColumn3.NullText");
			this.dataGridTextBoxColumn3.Width = ((int)(resources.GetObject("dataGridTextBoxColumn3.Width")));
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn4.Alignment")));
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = resources.GetString("dataGridTextBoxColumn4.HeaderText");
			this.dataGridTextBoxColumn4.MappingName = resources.GetString("dataGridTextBoxColumn4.MappingName");
			this.dataGridTextBoxColumn4.NullText = resources.GetString("dataGridTextBoxColumn4.NullText");
			this.dataGridTextBoxColumn4.Width = ((int)(resources.GetObject("dataGridTextBoxColumn4.Width")));
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn5.Alignment")));
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = resources.GetString("dataGridTextBoxColumn5.HeaderText");
			this.dataGridTextBoxColumn5.MappingName = resources.GetString("dataGridTextBoxColumn5.MappingName");
			this.dataGridTextBoxColumn5.NullText = resources.GetString("dataGridTextBoxColumn5.NullText");
			this.dataGridTextBoxColumn5.Width = ((int)(resources.GetObject("dataGridTextBoxColumn5.Width")));
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem2,
																					  this.menuItem3,
																					  this.menuItem4});
			this.mainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu1.RightToLeft")));
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 0;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 1;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
			this.menuItem4.Index = 3;
			this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
			this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
			this.menuItem4.Text = resources.GetString("menuItem4.Text");
			this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// Editar
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dtG});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.KeyPreview = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu1;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Editar";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void menuItem1_Click(object sender, System.EventArgs e) {
			// The grid starts read-only from the designer settings, and editing is only possible
			// after this item is used.
			dtG.ReadOnly = false;
		}

		private void menuItem2_Click(object sender, System.EventArgs e) {
			bool Existencia = false;
			// Any row in Articulos sets the flag. The reader is closed before the delete can run.
			OleDbDataReader reader =Conec.Obtiene_Dato("SELECT * FROM Articulos", Global.Conexion);
			if (reader.Read()){
				Existencia = true;
			}
			reader.Close();
			//preguntar si desea borrar existencia de tabla antes se salvar
			if (Existencia){
				if (MessageBox.Show(Global.M_Error[60, Global.idioma].ToString(), "", MessageBoxButtons.YesNo,MessageBoxIcon.Question) ==DialogResult.Yes ){
					// On Yes, every row of Articulos is removed before saving.
					Conec.EliminarReader(Global.Conexion,"DELETE * FROM Articulos", "Articulos");
					// The codes looked up below are gone now, so every grid row is stored.
					Conec.dbDataSet.Tables[Conec.NombreTabla].Clear();
				}
			}
			// Existencia is reused below as the per-row "code already stored" flag.
			for(int j = 0;j < DataSet1.Tables["Producto"].Rows.Count ;j++  ){
				try{
					Existencia = false;
					cmRegister.Position =j;
					//articulos
					Conec.dbDataSet.Tables[Conec.NombreTabla].PrimaryKey=new DataColumn[]{Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["codigo"]};
					// Same code lookup as in copyclip, by column 4 in the cached table.
					DataRow foundRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(dtG[cmRegister.Position, 4])); 
					if (foundRow != null ){
						Existencia = true;
					}	
					if (!Existencia){
						// Same INSERT and column mapping as in copyclip.
						Conec.CadenaSelect = "INSERT INTO Articulos (codigo,nombre,precio,impuesto,fcad,grupo,depto,tipoplu,actualizado,numplu,user1,user2,user3,ingredientes,pendiente)"+
							"VALUES ("+Convert.ToInt32(dtG[cmRegister.Position, 4])+",'"+Convert.ToString(dtG[cmRegister.Position, 1]).Replace("'", "''")+"',"+Convert.ToDecimal(dtG[cmRegister.Position, 2])+","+Convert.ToInt16(dtG[cmRegister.Position, 7])+","+
							Convert.ToInt16(dtG[cmRegister.Position, 8]) +"," + Convert.ToInt16(dtG[cmRegister.Position, 5])+","+ Convert.ToInt16(dtG[cmRegister.Position, 6])+ ",'"+Convert.ToString(dtG[cmRegister.Position, 3]).Replace("'", "''")+"',#"+ 
							G.MyDateShort.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#,"+Convert.ToInt32(dtG[cmRegister.Position, 0])+",0,0,0," +  Convert.ToInt32(dtG[cmRegister.Position, 9])+ "," + false + ")";
						Conec.ActualizaReader(Global.Conexion, Conec.CadenaSelect, "Articulos" );
					}
				}catch(OleDbException ex){
					// An OleDbException whose first SQLState is "3022" shows message 61. Other
					// OleDb errors are dropped and the loop goes on. Exceptions of other types,
					// such as a failed Convert, leave the loop and the handler.
					if (ex.Errors[0].SQLState == "3022"){
						MessageBox.Show(Global.M_Error[61, Global.idioma].ToString());
					}
				}
			}
		}

		private void menuItem3_Click(object sender, System.EventArgs e) {
			// copyclip resets the position to 0, so this sync does not change where the paste
			// starts.
			cmRegister.Position =dtG.CurrentCell.RowNumber;
			copyclip(dtG.TableStyles["Producto"].GridColumnStyles.Count);
		}

		private void menuItem4_Click(object sender, System.EventArgs e) {
			FileStream myFileSave = null;
			string myLinea = "";
			Cursor.Current = Cursors.WaitCursor;
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = Global.syspath + "\\data";
			// The dialog appends DefaultExt only when the typed name has no extension.
			saveFileDialog1.DefaultExt = "*.plu,*.TXT";
			saveFileDialog1.Filter = "Data files(*.PLU)|*.plu;*.txt|Text files(*.TXT)|*.txt"  +
				"|All files(*.*)|*.*";
			// FilterIndex counts from 1, so 2 preselects "Text files".
			saveFileDialog1.FilterIndex = 2 ;
			saveFileDialog1.RestoreDirectory = true ;
			if(saveFileDialog1.ShowDialog() == DialogResult.OK){
				//Get the path of specified file
				if (saveFileDialog1.CreatePrompt){
					string filePathand = saveFileDialog1.FileName;
					myFileSave = new FileStream(filePathand,FileMode.CreateNew,FileAccess.Write);
				}
				if (saveFileDialog1.OverwritePrompt){
					string filePathand = saveFileDialog1.FileName;
					myFileSave = new FileStream(filePathand,FileMode.Create,FileAccess.Write);
				}
				Cursor.Current = Cursors.WaitCursor;
				// If neither branch opened a stream, myFileSave is null and this constructor
				// throws ArgumentNullException.
				StreamWriter m_StreamWriter = new StreamWriter(myFileSave);
				for (int _reg=0;_reg < DataSet1.Tables["Producto"].Rows.Count ;_reg++){
					myLinea = "";
					for (int _col=0;_col < DataSet1.Tables["Producto"].Columns.Count ;_col++){
						// Each value is followed by a tab, including the last one, so every line
						// ends with a tab before the newline. DBNull values are written as empty
						// text.
						myLinea = myLinea + DataSet1.Tables["Producto"].Rows[_reg][_col] + '\t';
					}
					m_StreamWriter.WriteLine(myLinea);
				}
				// Closing the writer also closes the underlying FileStream.
				m_StreamWriter.Close();
			}
			Cursor.Current = Cursors.Default;
		}
	}//fin de clase principal
}
