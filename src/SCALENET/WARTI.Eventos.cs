/*
 * Event handlers for an article editing form. Pressing Enter in each field checks it and moves
 * focus along a fixed chain: codigo, desc1, numplu, x_precio, iva, dias, gpo, then button4.
 * Buttons and list handlers show and hide the department and ingredient pickers. Price changes
 * made in the grid or by range are written into Conec.dbDataSet, the row is flagged with
 * "pendiente" and actualiza_precio is called. The two Actualiza_Archivo methods later read the
 * pending rows of the Articulos table and look up each one in PLUs or Grupo_PLUs. They write
 * tab-separated lines to ejecuta.txt under Global.appPath. Toolbar menus open the Buscar and
 * Precios dialogs modally, then read their results from static fields on those classes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
namespace SCALENET
{
	/// <summary>
	/// Summary description for WARTI.
	/// </summary>
	public partial class WARTI : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the chosen ingredient into ningre, hides the list and brings back button3 and
		/// button4. It then checks codigo, desc1 and numplu in that order and stops at the first
		/// one that is empty or "0". These checks run even when nothing was selected.
		/// </summary>
		private void listIngre_DoubleClick(object sender, System.EventArgs e)
		{
			ListView l = (ListView)sender;
			if(l.SelectedItems.Count > 0)
			{
				ningre.Text  = l.SelectedItems[0].Text;
				listIngre.Visible = false;
				button3.Visible = true;
				button4.Visible = true;
			}
			if(codigo.Text == "0" || codigo.Text == "")
			{
				MessageBox.Show(Global.M_Error[87, Global.idioma].ToString());
				codigo.Focus();
				return;
			}
			if(desc1.Text == "")
			{
				MessageBox.Show(Global.M_Error[88, Global.idioma].ToString());
				desc1.Focus();
				return;
			}
			if(numplu.Text == "" || numplu.Text == "0")
			{
				MessageBox.Show(Global.M_Error[86, Global.idioma].ToString());
				numplu.Focus();
				return;
			}
			DataRow R;
			// Rows.Find searches by primary key, so codigo "12" finds the row keyed 12. An
			// existing key saves through Save_Codigo; a missing one creates the row through
			// New_Codigo.
			R = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(codigo.Text));
			if(R != null)
				Save_Codigo();
			else
				New_Codigo();
		}

		/// <summary>
		/// Enter takes the selected ingredient, or keeps ningre when none is selected, and hides
		/// the list. An empty list shows a message instead. Escape only hides the list and brings
		/// the buttons back.
		/// </summary>
		private void listIngre_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListView l = (ListView)sender;
			if(e.KeyCode == Keys.Enter)
			{
				if(listIngre.Items.Count > 0)
				{
					if(l.SelectedItems.Count > 0)
						ningre.Text  = l.SelectedItems[0].Text;
					// ndepto.Text is used directly as a ListDepto item index, so "3" selects the
					// fourth item; the value must fall inside the list's range.
					ListDepto.Items[Convert.ToInt16(ndepto.Text)].Selected = true;
					listIngre.Visible = false;
					button3.Visible = true;
					button4.Visible = true;
				}
				else
					MessageBox.Show(Global.M_Error[69, Global.idioma].ToString());
			}
			if(e.KeyCode == Keys.Escape)
			{
				button3.Visible = true;
				button4.Visible = true;
				listIngre.Visible = false;
			}
		}

		/// <summary>
		/// On Enter, selects the department again from ndepto and moves focus to button4, which
		/// opens ListDepto.
		/// </summary>
		private void gpo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(ListDepto.Items.Count > 0)
				{
					ListDepto.Items[Convert.ToInt16(ndepto.Text)].Selected = true;
					button4.Focus();
				}
				else
					MessageBox.Show(Global.M_Error[70, Global.idioma].ToString());
			}
		}

		/// <summary>
		/// Enter moves on to numplu only when a description has been typed.
		/// </summary>
		private void desc1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(desc1.Text == "")
				{
					MessageBox.Show(Global.M_Error[88, Global.idioma].ToString());
					desc1.Focus();
					return;
				}
				numplu.Focus();
			}
		}

		/// <summary>
		/// Enter moves on to x_precio only when numplu is neither empty nor exactly "0"; text such
		/// as "00" passes this check.
		/// </summary>
		private void numplu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(numplu.Text == "" || numplu.Text == "0")
				{
					MessageBox.Show(Global.M_Error[86, Global.idioma].ToString());
					numplu.Focus();
					return;
				}
				x_precio.Focus();
			}
		}

		/// <summary>
		/// The price cap depends on Global.n_decimal so the value keeps five digits: 99999, 9999.9
		/// or 999.99. With 2 decimals, 1000 is refused and focus stays on x_precio, while 999.99
		/// moves on to iva. Any other n_decimal value leaves focus where it is.
		/// </summary>
		private void x_precio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				switch(Global.n_decimal)
				{
					case 0:
						if(Convert.ToDecimal(x_precio.Text) > 99999)
						{
							MessageBox.Show(Global.M_Error[113, Global.idioma].ToString());
							x_precio.Focus();
							break;
						}
						iva.Focus();
						break;
					case 1:
						// The double literal is converted to decimal so both sides of the
						// comparison are decimal.
						if(Convert.ToDecimal(x_precio.Text) > Convert.ToDecimal(9999.9))
						{
							MessageBox.Show(Global.M_Error[114, Global.idioma].ToString());
							x_precio.Focus();
							break;
						}
						iva.Focus();
						break;
					case 2:
						if(Convert.ToDecimal(x_precio.Text) > Convert.ToDecimal(999.99))
						{
							MessageBox.Show(Global.M_Error[115, Global.idioma].ToString());
							x_precio.Focus();
							break;
						}
						iva.Focus();
						break;
				}
			}
		}

		/// <summary>
		/// An empty tax field is stored as "0" before focus moves to dias.
		/// </summary>
		private void iva_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(iva.Text == "")
					iva.Text = "0";
				dias.Focus();
			}
		}

		/// <summary>
		/// Enter on dias fills an empty gpo with "0" and moves focus to gpo, the next field in the
		/// chain.
		/// </summary>
		private void dias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(gpo.Text == "")
					gpo.Text = "0";
				gpo.Focus();
			}
		}

		/// <summary>
		/// Insert clears the form and proposes the next code. Left and Right arrows browse records
		/// and Escape cancels. Enter requires a code other than empty or "0" before moving on to
		/// desc1.
		/// </summary>
		private void codigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Nuevo presionado, obtiene el último registro y genera un número consecutivo
			if(e.KeyCode == Keys.Insert)
			{
				limpiar();
				int x = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count;
				// Takes the codigo of the last row in table order and adds one, so 41 gives "42".
				// This equals the highest code plus one only while rows are kept in ascending
				// codigo order.
				if(x > 0)
					codigo.Text = Convert.ToString(Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[x-1]["codigo"].ToString()) + 1);
				else
					codigo.Text = "1";
				codigo.Enabled = true;
				codigo.Focus();
			}
			//Left Arrow key
			if(e.KeyCode == Keys.Left)
				Previous_Codigo();
			//Rigth Arrow key
			if(e.KeyCode == Keys.Right)
				Next_Codigo();
			//Esc key
			if(e.KeyCode == Keys.Escape)
				Cancel_Codigo();
			//Enter key
			if(e.KeyCode == Keys.Enter)
			{
				if(codigo.Text == "0" || codigo.Text== "")
				{
					MessageBox.Show(Global.M_Error[87, Global.idioma].ToString());
					codigo.Focus();
					return;
				}
				desc1.Focus();
			}
		}
		/// <summary>
		/// Runs when the grid's current cell changes. In price-edit mode (tipo 3) only column 3 is
		/// edited, and entered prices are checked and stored. In any other mode the binding
		/// position follows the clicked row, which is shown and kept read-only.
		/// </summary>
		private void dtG_CurrentCell(object sender, System.EventArgs e)
		{
			if(tipo == 3)
			{
				DataGrid grid = (DataGrid)sender;
				int CurrRow = grid.CurrentRowIndex;
				// A new precio column is built on each call, using formato_precio, and is passed
				// to BeginEdit and EndEdit below.
				DataGridTextBoxColumn TextCol = new DataGridTextBoxColumn();
				TextCol.HeaderText = "Precio";
				TextCol.Width = 70;
				TextCol.Format = formato_precio;
				TextCol.MappingName = "precio";
				if(grid.CurrentCell.ColumnNumber == 3)
					grid.CurrentCell = new DataGridCell(CurrRow, 3);
				// CurrRow becomes the binding position minus one, clamped at both ends. Position 5
				// gives row 4 and position 0 gives row 0. With 10 rows, a position of 12 gives row
				// 9.
				if(cmRegister.Position > 0)
					CurrRow = cmRegister.Position - 1;
				else
					CurrRow = 0;
				if(cmRegister.Position > (Conec.dbDataSet.Tables["Articulos"].Rows.Count - 1))
					CurrRow = Conec.dbDataSet.Tables["Articulos"].Rows.Count - 1;
				// A row index past the last table row is the grid's blank new-row line, so editing
				// is ended there and the grid is made read-only.
				if(grid.CurrentRowIndex > (Conec.dbDataSet.Tables["Articulos"].Rows.Count - 1))
				{
					grid.EndEdit(TextCol, 3, true);
					grid.ReadOnly = true;
				}
				else if(grid.CurrentCell.ColumnNumber == 3)
				{
					txtStatus.Text = "";
					grid.ReadOnly = false;
					grid.BeginEdit(TextCol, CurrRow);
					// Uses the same caps as x_precio_KeyDown. A price over the cap shows a message
					// and keeps the grid on CurrRow, and nothing is stored.
					switch(Global.n_decimal)
					{
						case 0:
							if (Convert.ToDecimal(grid[CurrRow, 3].ToString()) > 99999)	//0 decimales
							{
								MessageBox.Show(Global.M_Error[113, Global.idioma].ToString());
								grid.CurrentRowIndex = CurrRow;
								break;
							}
							DataRow[] R;
							// The row is located by its codigo value rather than by grid position,
							// and the first match is taken. Its price is stored as a
							// Global.F_Decimal string. Setting pendiente to true is what lets the
							// Actualiza_Archivo methods pick the row up.
							R = Conec.dbDataSet.Tables[Conec.NombreTabla].Select("codigo = " + Convert.ToInt32(grid[CurrRow, 0].ToString()));
							R[0].BeginEdit();
							R[0]["precio"] = string.Format(Global.F_Decimal, Convert.ToDecimal(grid[CurrRow, 3].ToString()));
							R[0]["pendiente"] = true;
							R[0].EndEdit();
							actualiza_precio(Convert.ToDecimal(grid[CurrRow, 3].ToString()),Convert.ToInt32(grid[CurrRow, 0].ToString()));
							break;
						case 1:
							if (Convert.ToDecimal(grid[CurrRow, 3].ToString()) > Convert.ToDecimal(9999.9))	// 1 decimales
							{
								MessageBox.Show(Global.M_Error[114, Global.idioma].ToString());
								grid.CurrentRowIndex = CurrRow;
								break;
							}
							DataRow[] R1;
							R1 = Conec.dbDataSet.Tables[Conec.NombreTabla].Select("codigo = " + Convert.ToInt32(grid[CurrRow, 0].ToString()));
							R1[0].BeginEdit();
							R1[0]["precio"] = string.Format(Global.F_Decimal, Convert.ToDecimal(grid[CurrRow, 3].ToString()));
							R1[0]["pendiente"] = true;
							R1[0].EndEdit();
							actualiza_precio(Convert.ToDecimal(grid[CurrRow, 3].ToString()),Convert.ToInt32(grid[CurrRow, 0].ToString()));
							break;
						case 2:
							if (Convert.ToDecimal(grid[CurrRow, 3].ToString()) > Convert.ToDecimal(999.99))	//2 decimales
							{
								MessageBox.Show(Global.M_Error[115, Global.idioma].ToString());
								grid.CurrentRowIndex = CurrRow;
								break;
							}
							DataRow[] R2;
							R2 = Conec.dbDataSet.Tables[Conec.NombreTabla].Select("codigo = " + Convert.ToInt32(grid[CurrRow, 0].ToString()));
							R2[0].BeginEdit();
							R2[0]["precio"] = string.Format(Global.F_Decimal, Convert.ToDecimal(grid[CurrRow, 3].ToString()));
							R2[0]["pendiente"] = true;
							R2[0].EndEdit();
							actualiza_precio(Convert.ToDecimal(grid[CurrRow, 3].ToString()),Convert.ToInt32(grid[CurrRow, 0].ToString()));
							break;
					}
				}
				else
					grid.ReadOnly = true;
				// Shows CurrRow with 3 as the last argument, the same value toolBar10 uses when it
				// enters price mode.
				Mostrar_Datos(CurrRow,grid.CurrentCell.ColumnNumber,3);
				return;
			}
			// Outside price mode, clicking a cell moves cmRegister to that row so the detail
			// fields follow the grid.
			DataGrid lGrid = (DataGrid) sender;
			cmRegister.Position = lGrid.CurrentCell.RowNumber;
			Mostrar_Datos(cmRegister.Position, lGrid.CurrentCell.ColumnNumber,0);
			lGrid.ReadOnly = true;
			return;
		}

		/// <summary>
		/// Writes only prices for pending articles, overwriting ejecuta.txt. tipo_basc 1 looks up
		/// the index in PLUs by idbas; any other value uses Grupo_PLUs by idgpo. Rows with no match
		/// are skipped. It returns true only when at least one match was found. It returns false
		/// when there are no pending rows, no matches, or an exception, and an exception's message
		/// is shown.
		/// </summary>
		private bool Actualiza_Archivo_Precio(int id, int t_conect, int tipo_basc)
		{
			try
			{
				NumberFormatInfo myFormat = new NumberFormatInfo();
				myFormat.NumberDecimalDigits = Global.n_decimal;
				myFormat.NumberDecimalSeparator = Global.c_decimal.ToString();
				int num_frame=0;//Número de frames
				int plu_enc=0;	//PLUs encontrados
				FileStream fs = new FileStream(Global.appPath + "\\ejecuta.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
				StreamWriter sr = new StreamWriter(fs);
				// G.frame is a shared buffer, so it is cleared here so nothing from an earlier
				// call carries over.
				G.frame = "";
				DataRow[] R = Conec.dbDataSet.Tables["Articulos"].Select("pendiente = " + true);
				if (R.Length > 0)
				{
					proceso pc = new proceso(R.Length);
					pc.Show();
					for(int i=0; i < R.Length; i++)
					{
						bool Encontrado = false;
						int plu=0;
						if (tipo_basc == 1)
						{
							System.Data.OleDb.OleDbDataReader dr = Conec.Obtiene_Dato("SELECT indice FROM PLUs WHERE (codigo = " + Convert.ToInt32(R[i]["codigo"].ToString()) + " AND idbas = " + id + ")",Conec.CadenaConexion);
							if (dr.Read())
							{
								plu = dr.GetInt32(0);
								Encontrado = true;
								plu_enc++;
							}
							dr.Close();
						}
						else
						{
							System.Data.OleDb.OleDbDataReader dr = Conec.Obtiene_Dato("SELECT indice FROM Grupo_PLUs WHERE (codigo = " + Convert.ToInt32(R[i]["codigo"].ToString()) + " AND idgpo = " + id + ")",Conec.CadenaConexion);
							if (dr.Read())
							{
								plu = dr.GetInt32(0);
								Encontrado = true;
								plu_enc++;
							}
							dr.Close();
						}
						if (Encontrado)
						{
							num_frame++;
							// Each entry is the index padded to four digits and the formatted
							// price, each followed by a tab; index 7 starts with "0007".
							G.frame += plu.ToString().PadLeft(4, '0') + '\t';
							G.frame += string.Format(Global.F_Decimal, Convert.ToDecimal(R[i]["precio"].ToString())) + '\t';
							pc.UpdateProgress(1,Global.M_Error[125, Global.idioma].ToString());
							// Once 50 entries are gathered, the line is written with "000000Gp"
							// and the count padded to four digits ("0050"), and the buffer is
							// emptied.
							if (num_frame >= 50)
							{
								string Enca = "000000Gp" + num_frame.ToString().PadLeft(4, '0');
								sr.WriteLine(Enca + G.frame);
								G.frame = "";
								num_frame = 0;
							}
						}
					}
					// Writes the last, partial batch. For example, 120 matches give two lines of
					// 50 and a third headed "000000Gp0020".
					if(num_frame < 50 && num_frame != 0)
					{
						string Enca = "000000Gp" + num_frame.ToString().PadLeft(4, '0');
						sr.WriteLine(Enca + G.frame);
					}
					sr.Close();
					pc.Close();
					if (plu_enc != 0)
						return true;
					else
						return false;
				}
				else
					return false;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
		}
		/// <summary>
		/// Writes one full record line for each pending article that has a row for this id in PLUs
		/// or Grupo_PLUs, overwriting ejecuta.txt. There is no batching here. A formatting error in
		/// one record is shown and the loop goes on to the next row.
		/// </summary>
		private bool Actualiza_Archivo_Articulos(int id, int t_conect, int tipo_basc)
		{
			NumberFormatInfo myFormat = new NumberFormatInfo();
			myFormat.NumberDecimalDigits = Global.n_decimal;
			myFormat.NumberDecimalSeparator = Global.c_decimal.ToString();
			FileStream fs = new FileStream(Global.appPath + "\\ejecuta.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
			StreamWriter sr = new StreamWriter(fs);
			int plu=0;
			int num_reg=0;	//Número de Plus guardados
			string plu_basc="0";	//Número de Plu en la Báscula
			string tararef="0";
			string num_ingre="0";
			DataRow[] r = Conec.dbDataSet.Tables["Articulos"].Select("pendiente = " + true);
			if (r.Length > 0)
			{
				proceso pc = new proceso(r.Length);
				pc.Show();
				for(int i=0; i < r.Length; i++)
				{
					bool Encontrado = false;
					// These values are reset on each pass so a row without a match starts clean.
					// plu_basc is read only for matched rows, where it is always reassigned.
					tararef = "0";
					plu=0;
					num_ingre = "0";
					if (tipo_basc == 1)
					{
						System.Data.OleDb.OleDbDataReader dr = Conec.Obtiene_Dato("SELECT indice,numplu,tararef,ingredientes FROM PLUs WHERE (codigo = " + Convert.ToInt32(r[i]["codigo"].ToString()) + " AND idbas = " + id + ")",Conec.CadenaConexion);
						if (dr.Read())
						{
							plu = dr.GetInt32(0);
							plu_basc = dr.GetInt32(1).ToString();
							// The reader getters need these exact column types: tararef as Int16
							// and the other three as Int32.
							tararef = dr.GetInt16(2).ToString();
							num_ingre = dr.GetInt32(3).ToString();
							Encontrado = true;
							num_reg++;
						}
						dr.Close();
					}
					else
					{
						System.Data.OleDb.OleDbDataReader dr = Conec.Obtiene_Dato("SELECT indice,numplu,tararef,ingredientes FROM Grupo_PLUs WHERE (codigo = " + Convert.ToInt32(r[i]["codigo"].ToString()) + " AND idgpo = " + id + ")",Conec.CadenaConexion);
						if (dr.Read())
						{
							plu = dr.GetInt32(0);
							plu_basc = dr.GetInt32(1).ToString();
							tararef = dr.GetInt16(2).ToString();
							num_ingre = dr.GetInt32(3).ToString();
							Encontrado = true;
							num_reg++;
						}
						dr.Close();
					}
					if (Encontrado)
					{
						decimal precio = Convert.ToDecimal(r[i]["precio"].ToString());
						try
						{
							string num_plu1 = plu.ToString().PadLeft(6, '0');
							// tipoplu is sent lowered by one, so tipoplu 1 goes out as 0.
							int modo = Convert.ToInt16(r[i]["tipoplu"].ToString()) - 1;
							// Each line begins with "000001GPXXXX", then the index padded to six
							// digits (7 becomes "000007"), then the fields in this fixed order,
							// each followed by a tab.
							G.frame = ("1").ToString().PadLeft(6, '0') + "GPXXXX";
							G.frame += (num_plu1 + '\t');
							G.frame += (plu_basc + '\t');
							G.frame += G.validar_salida(r[i]["nombre"].ToString(), 2) + '\t';
							G.frame += string.Format(Global.F_Decimal, precio) + '\t';
							G.frame += Convert.ToString(modo) + '\t';
							G.frame += r[i]["codigo"].ToString() + '\t';
							G.frame += r[i]["depto"].ToString() + '\t';
							G.frame += r[i]["grupo"].ToString() + '\t';
							G.frame += r[i]["impuesto"].ToString() + '\t';
							G.frame += r[i]["fcad"].ToString() + '\t';
							G.frame += tararef + '\t';
							G.frame += num_ingre + '\t';
							G.frame += r[i]["user1"].ToString() + '\t';
							G.frame += r[i]["user2"].ToString() + '\t';
							G.frame += r[i]["user3"].ToString() + '\t';
							sr.WriteLine(G.frame);
							pc.UpdateProgress(1,Global.M_Error[125, Global.idioma].ToString());
						}
						catch(Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
				}
				sr.Close();
				pc.Close();
				// num_reg counts database matches rather than lines written, so the result is true
				// even if every match failed while formatting.
				if (num_reg != 0)
					return true;
				else
					return false;
			}
			else
				return false;
		}

		/// <summary>
		/// Changes the price of each row whose codigo lies between plu1 and plu2 inclusive. tipo 1
		/// adds incremento as a fixed amount; any other tipo adds it as a percentage, so 20 with
		/// "10" becomes 20 + 20 * 0.10 = 22. The first exception is shown and stops the remaining
		/// rows.
		/// </summary>
		private void Actualiza_PrecioxRango(int tipo, string incremento, int plu1, int plu2)
		{
			try
			{
				int num_plus = 0;
				DataTable dt = Conec.dbDataSet.Tables[Conec.NombreTabla];
				// If plu1 is greater than plu2, nothing matches and the progress window only opens
				// and closes.
				DataRow[] r = dt.Select("codigo >= " + plu1 + " AND codigo <= " + plu2);
				int num_reg=0;	//Número de Plus guardados
				num_plus = r.Length;
				proceso pc = new proceso(num_plus);
				pc.Show();
				for(int i=0; i < num_plus; i++)
				{
					{
						r[i].BeginEdit();
						if(tipo == 1)
							r[i]["precio"] = string.Format(Global.F_Decimal, Convert.ToDecimal(r[i]["precio"].ToString()) + Convert.ToDecimal(incremento));
						else
							r[i]["precio"] = string.Format(Global.F_Decimal, Convert.ToDecimal(r[i]["precio"].ToString()) + ((Convert.ToDecimal(r[i]["precio"].ToString())) * (Convert.ToDecimal(incremento)/100)));
							
						r[i]["pendiente"] = true;
						r[i].EndEdit();
						// The price is read back from the row, so actualiza_precio receives the
						// formatted value that was just stored.
						actualiza_precio(Convert.ToDecimal(r[i]["precio"].ToString()),Convert.ToInt32(r[i]["codigo"].ToString()));
						pc.UpdateProgress(1,Global.M_Error[131, Global.idioma].ToString() + i.ToString() + Global.M_Error[132, Global.idioma].ToString() + r[i]["codigo"].ToString());
						num_reg++;
					}
				}
				pc.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Warns when the code is "0" and puts focus back on codigo; empty text is caught by the
		/// Enter check in codigo_KeyDown.
		/// </summary>
		private void codigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(codigo.Text == "0")
			{
				MessageBox.Show(Global.M_Error[87, Global.idioma].ToString());
				codigo.Focus();
			}
		}

		/// <summary>
		/// buscar chooses the mode. Mode 0 is entry and warns when the typed code already exists.
		/// Mode 1 is a search: it jumps to the code, or shows a blue not-found status. It then
		/// disables codigo and sets buscar back to 0, so the next focus loss is treated as entry
		/// again.
		/// </summary>
		private void codigo_LostFocus(object sender, System.EventArgs e)
		{
			switch(buscar)
			{
				case 0:
					if(codigo.Text != "")
					{
						DataRow R;
						R = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(codigo.Text));
						if(R != null)
						{
							MessageBox.Show(Global.M_Error[116, Global.idioma].ToString());
							codigo.Focus();
						}
					}
					break;
				case 1:
					if(Find_Codigo(codigo.Text))
						Mostrar_Datos(cmRegister.Position,0,0);
					else
					{
						txtStatus.ForeColor = Color.Blue;
						txtStatus.Text = Global.M_Error[32, Global.idioma].ToString();
					}
					codigo.Enabled = false;
					buscar = 0;
					break;
			}
		}

		/// <summary>
		/// An empty price becomes "0.0" before the same caps as x_precio_KeyDown are checked. A
		/// price over the cap warns and puts focus back on x_precio.
		/// </summary>
		private void x_precio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(x_precio.Text == "")
				x_precio.Text = "0.0";
			switch(Global.n_decimal)
			{
				case 0:
					if(Convert.ToDecimal(x_precio.Text) > 99999)
					{
						MessageBox.Show(Global.M_Error[113, Global.idioma].ToString());
						x_precio.Focus();
					}
					break;
				case 1:
					if(Convert.ToDecimal(x_precio.Text) > Convert.ToDecimal(9999.9))
					{
						MessageBox.Show(Global.M_Error[114, Global.idioma].ToString());
						x_precio.Focus();
					}
					break;
				case 2:
					if(Convert.ToDecimal(x_precio.Text) > Convert.ToDecimal(999.99))
					{
						MessageBox.Show(Global.M_Error[115, Global.idioma].ToString());
						x_precio.Focus();
					}
					break;
			}
		}

		/// <summary>
		/// An empty group is stored as "0".
		/// </summary>
		private void gpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(gpo.Text == "")
				gpo.Text = "0";
		}

		/// <summary>
		/// The three user fields follow the same rule: an empty field becomes "0".
		/// </summary>
		private void user1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(user1.Text == "")
				user1.Text = "0";
		}

		private void user2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(user2.Text == "")
				user2.Text = "0";
		}

		private void user3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(user3.Text == "")
				user3.Text = "0";
		}

		/// <summary>
		/// Shows the department list and hides both buttons until a list handler brings them back.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			this.ListDepto.Visible = true;
			button3.Visible = false;
			button4.Visible = false;
		}

		/// <summary>
		/// Shows the ingredient list; its Enter, Escape and double-click handlers bring the buttons
		/// back.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			this.listIngre.Visible = true;
			button3.Visible = false;
			button4.Visible = false;
		}

		/// <summary>
		/// Item 0 puts the grid into price-edit mode at column 3 of the current row. Item 1 asks
		/// for a code range and an increment, applies it, and binds the grid again so the new
		/// prices appear.
		/// </summary>
		private void toolBar10_ButtonMenuClick(object sender, System.EventArgs e)
		{
			MenuItem item = (MenuItem) sender;
			
			int index = item.Index;
			
			switch(index)
			{
				case 0:
					tipo = 0;
					tipo = 3;
					dtG.CurrentCell = new DataGridCell(cmRegister.Position,3);
					Mostrar_Datos(cmRegister.Position,3,3);
					dtG.ReadOnly = false;
					break;
				case 1:
					tipo = 0;
					Precios OD = new Precios();
					AddOwnedForm(OD);
					OD.Owner = this;                
					OD.ShowDialog();
					this.Focus();
					// Runs after the modal dialog closes and uses the values the dialog left in
					// Precios's static fields.
					Actualiza_PrecioxRango(Precios.tipo_incremento, Precios.incremento, Precios.num_plu_inicio, Precios.num_plu_final);
					dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
					dtG.Refresh();
					break;
			}
		}

		/// <summary>
		/// Searches by code (item 0) or by name (item 1) through the Buscar dialog, reading the
		/// result from its static fields. An empty result skips the search. A hit shows the record
		/// and focuses the grid; a miss shows a blue not-found status. Setting tipo to 0 also
		/// leaves price-edit mode.
		/// </summary>
		private void toolBar4_ButtonMenuClick(object sender, System.EventArgs e)
		{
			MenuItem item = (MenuItem) sender;
			
			int index = item.Index;
			
			switch(index)
			{
				case 0:	//Búsqueda por código
					tipo = 0;
					Buscar O1 = new Buscar(1,para1,para2);
					O1.ShowDialog();
					this.Focus();
					if(Buscar.codigo != "")
					{
						if(Find_Codigo(Buscar.codigo))
						{
							Mostrar_Datos(cmRegister.Position,0,0);
							dtG.Select();
						}
						else
						{
							txtStatus.ForeColor = Color.Blue;
							txtStatus.Text = Global.M_Error[32, Global.idioma].ToString();
						}
					}
					break;
				case 1:	//Búsqueda por nombre
					tipo = 0;
					Buscar O2 = new Buscar(2,para1,para2);
					O2.ShowDialog();
					this.Focus();
					if(Buscar.nombre != "")
					{
						if(Find_Descripcion(Buscar.nombre))
						{
							Mostrar_Datos(cmRegister.Position,0,0);
							dtG.Select();
						}
						else
						{
							txtStatus.ForeColor = Color.Blue;
							txtStatus.Text = Global.M_Error[32, Global.idioma].ToString();
						}
					}
					break;
			}
		}
	}
}
