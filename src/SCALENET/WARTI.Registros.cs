/*
 * Shows, edits and stores article records on this form, keeping a local DataSet table
 * (Conec.dbDataSet, table Conec.NombreTabla) and the Access database in step. The grid, the
 * navigation methods and the search methods move cmRegister.Position, and Mostrar_Datos then
 * copies that row into the editing controls. New_Codigo, Save_Codigo and Del_Codigo first change
 * the local row, then send a matching SQL string through Conec. They call AcceptChanges only when
 * that call succeeds. The department and ingredient lists are filled from their own tables and
 * serve as pickers for the ndepto and ningre boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TextBoxConFormato;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Globalization;

namespace SCALENET
{
	public partial class WARTI : System.Windows.Forms.Form
	{
        //---------------------Depto----------------
		private void Llenar_Depto()
		{
			// Fills ListDepto with one item per department, with the code as the item text and the
			// description as a subitem; items are added to what the list already holds, without
			// clearing it first.
			string SQL="SELECT depto,Descripcion FROM Depto ORDER BY depto";
			System.Data.OleDb.OleDbDataReader DsRecord=Conec.Obtiene_Dato(SQL,Conec.CadenaConexion);
			while (DsRecord.Read())
			{
				ListViewItem fila = new ListViewItem(); 
				// GetInt16 requires the depto column to be a 16-bit integer; any other column type
				// raises InvalidCastException from the reader.
				fila.Text=DsRecord.GetInt16(0).ToString();
				fila.SubItems.Add(DsRecord.GetString(1));
				ListDepto.Items.Add(fila);
			}
			// The reader is closed only after the loop ends, so an exception thrown while reading
			// leaves it open.
			DsRecord.Close();
		}
        //---------------------Ingredientes----------------
        private void Llenar_Ingre()
		{
			// Same pattern as Llenar_Depto, but reads the ingredient code as a 32-bit integer into
			// listIngre.
			string SQL="SELECT ingredientes,desc1 FROM Ingredientes ORDER BY ingredientes";
			System.Data.OleDb.OleDbDataReader DsRecord=Conec.Obtiene_Dato(SQL,Conec.CadenaConexion);
			while (DsRecord.Read())
			{
				ListViewItem fila = new ListViewItem(); 
                fila.Text = DsRecord.GetInt32(0).ToString();
				fila.SubItems.Add(DsRecord.GetString(1));
				listIngre.Items.Add(fila);
			}
			DsRecord.Close();
		}
        /*------------------------------------------ buscar tipo */
		private int buscar_tipo(string dato)
		{
			// Returns the index of the first Combo1 entry whose first character equals dato, such
			// as "P" matching an entry "P ..."; when nothing matches, the result stays 0, so the
			// first entry is chosen.
			int pos=0;
			for (int i=0;i<Combo1.Items.Count;i++)
			{
				if (Combo1.Items[i].ToString().Substring(0,1)==dato)
				{
					pos=i;
					break;
				}
			}
			return pos;
		}

        /*----------------------------------------- mostrar datos */

        private void Mostrar_Datos(int pos, int op, int tipo)
        {
            // A negative position means there is no current row, so nothing is shown and the
            // controls keep their contents.
            if (pos >= 0)
            {
                DataRow dw = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];

                // The tipo parameter hides the form field of the same name, and a value of 3 shows
                // the row read-only; it is overwritten below with the Combo1 index of the row's
                // type.
                if (tipo != 3)
                {
                    desc1.Enabled = true;
                    numplu.Enabled = true;
                    gpo.Enabled = true;
                    ndepto.Enabled = true;
                    dias.Enabled = true;
                    iva.Enabled = true;
                    x_precio.Enabled = true;
                    user1.Enabled = true;
                    user2.Enabled = true;
                    user3.Enabled = true;
                    ningre.Enabled = true;
                    Combo1.Enabled = true;

                    codigo.Text = dw["codigo"].ToString();
                    desc1.Text = dw["nombre"].ToString();
                    numplu.Text = dw["numplu"].ToString();
                    gpo.Text = dw["grupo"].ToString();
                    ndepto.Text = dw["depto"].ToString();
                    dias.Text = dw["fcad"].ToString();
                    iva.Text = dw["impuesto"].ToString();
                    ult_act.Text = dw["actualizado"].ToString();

                    // The price goes through its string form into a decimal and is then formatted
                    // with Global.F_Decimal for display.
                    x_precio.Text = string.Format(Global.F_Decimal, Convert.ToDecimal(dw["precio"].ToString()));
                    tipo = buscar_tipo(dw["tipoplu"].ToString());
                    Combo1.SelectedIndex = tipo;
                    user1.Text = dw["user1"].ToString();
                    user2.Text = dw["user2"].ToString();
                    user3.Text = dw["user3"].ToString();
                    ningre.Text = dw["ingredientes"].ToString();
                    // The key field is locked once an existing row is shown, so edits cannot
                    // change which record Save_Codigo updates.
                    codigo.Enabled = false;

                    //------------------------------------------
                    if (vent != 3)
                    {
                        // op is the grid column that was clicked (see dtG_Click), and it chooses
                        // the matching editor to focus; for example, column 1 focuses desc1.
                        if (op == 0) codigo.Focus();
                        if (op == 1) desc1.Focus();
                        if (op == 2) numplu.Focus();
                        // The price box takes focus only when the row's type is the first Combo1
                        // entry (index 0); for other types, clicking column 3 focuses nothing.
                        if (op == 3 & tipo == 0) x_precio.Focus();
                        if (op == 4) iva.Focus();
                        if (op == 5) dias.Focus();
                        if (op == 6) gpo.Focus();

                        if (op == 7) ListDepto.Focus();
                        if (op == 8) Combo1.Focus();

                        // Clears every selection, then selects the first department whose code
                        // text equals ndepto, so the list highlights the row's department; with no
                        // match, nothing is selected.
                        for (int i = 0; i < ListDepto.Items.Count; i++)
                        {
                            ListDepto.Items[i].Selected = false;
                        }
                        for (int k = 0; k < ListDepto.Items.Count; k++)
                        {
                            if (ListDepto.Items[k].Text == ndepto.Text)
                            {
                                ListDepto.Items[k].Selected = true;
                                break;
                            }
                        }

                        //-------------------------------------
                        for (int i = 0; i < listIngre.Items.Count; i++)
                        {
                            listIngre.Items[i].Selected = false;
                        }
                        for (int k = 0; k < listIngre.Items.Count; k++)
                        {
                            if (listIngre.Items[k].Text == ningre.Text)
                            {
                                listIngre.Items[k].Selected = true;
                                break;
                            }
                        }
                        //------------------------------
                        if (op == 9) user1.Focus();
                        if (op == 10) user2.Focus();
                        if (op == 11) user3.Focus();
                    }
                }
                else
                {
                    // Read-only branch: every editor is disabled and the same fields are filled as
                    // in the editable branch, but focus and list selection are left as they are.
                    codigo.Enabled = false;
                    desc1.Enabled = false;
                    numplu.Enabled = false;
                    gpo.Enabled = false;
                    ndepto.Enabled = false;
                    dias.Enabled = false;
                    iva.Enabled = false;
                    x_precio.Enabled = false;
                    user1.Enabled = false;
                    user2.Enabled = false;
                    user3.Enabled = false;
                    ningre.Enabled = false;
                    Combo1.Enabled = false;

                    codigo.Text = dw["codigo"].ToString();
                    desc1.Text = dw["nombre"].ToString();
                    numplu.Text = dw["numplu"].ToString();
                    gpo.Text = dw["grupo"].ToString();
                    ndepto.Text = dw["depto"].ToString();
                    dias.Text = dw["fcad"].ToString();
                    iva.Text = dw["impuesto"].ToString();
                    ult_act.Text = dw["actualizado"].ToString();
                    x_precio.Text = string.Format(Global.F_Decimal,Convert.ToDecimal(dw["precio"].ToString()));
                    tipo = buscar_tipo(dw["tipoplu"].ToString());
                    Combo1.SelectedIndex = tipo;
                    user1.Text = dw["user1"].ToString();
                    user2.Text = dw["user2"].ToString();
                    user3.Text = dw["user3"].ToString();
                    ningre.Text = dw["ingredientes"].ToString();
                }
            }
        }

        ///-------------------llenar ingredientes--------------------------------
        private string buscar_ingrediente(string numcod)
        {
            // Looks up the ingredient by code and joins its desc1 and desc2 values; only codigo
            // and desc1 are selected, so the desc2 branch never matches and the result is desc1
            // alone, or "" when no row is found.
            string des1 = "";
            string des2 = "";
            string SQL;

            // numcod goes through Convert.ToInt32 first, so a non-numeric value throws
            // FormatException before any query runs.
            SQL = "SELECT codigo,desc1 FROM Ingredientes WHERE codigo = " + Convert.ToInt32(numcod);
            System.Data.OleDb.OleDbDataReader DsRecord = Conec.Obtiene_Dato(SQL, Conec.CadenaConexion);
            while (DsRecord.Read())
            {
                for (int m = 0; m < DsRecord.FieldCount; m++)
                {
                    if (DsRecord.GetName(m) == "desc1")
                    {
                        des1 = DsRecord.GetString(m);
                    }
                    if (DsRecord.GetName(m) == "desc2")
                    {
                        des2 = DsRecord.GetString(m);
                    }
                }
            }
            DsRecord.Close();
            return (des1 + des2);
        }

        //---------------------------Codigos----------------------
        private void New_Codigo()
        {
            // Builds the Access INSERT with the date as an invariant #MM/dd/yyyy# literal and
            // single quotes in the name doubled; every numeric box is converted here, so
            // non-numeric text throws before the checks below.
            Conec.CadenaSelect = "INSERT INTO Articulos (codigo,nombre,precio,impuesto,fcad,grupo,depto,tipoplu,actualizado,numplu,user1,user2,user3,ingredientes,pendiente)" + "VALUES (" + Convert.ToInt32(codigo.Text) + ",'" + desc1.Text.Replace("'", "''") + "'," + Convert.ToDecimal(x_precio.Text) + "," +

                   Convert.ToInt16(iva.Text) + "," + Convert.ToInt16(dias.Text) + "," + Convert.ToInt16(gpo.Text) + "," +
                   Convert.ToInt16(ndepto.Text) + ",'" + Combo1.SelectedItem.ToString().Substring(0, 1) + "',#" + G.MyDateShort.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#," + Convert.ToInt32(numplu.Text) + "," +
                   Convert.ToInt32(user1.Text) + "," + Convert.ToInt32(user2.Text) + "," + Convert.ToInt32(user3.Text) + "," + Convert.ToInt32(ningre.Text) + "," + false + ")";

            DataRow dw = Conec.dbDataSet.Tables[Conec.NombreTabla].NewRow();

            // A record is created only when both the code and the PLU number are non-empty and not
            // "0"; otherwise message 87 (code) or 86 (PLU) is shown and nothing changes.
            if (codigo.Text != "" & codigo.Text != "0")
            {
                if (numplu.Text != "" & numplu.Text != "0")
                {
                    dw.BeginEdit();
                    dw["codigo"] = Convert.ToInt32(codigo.Text);
                    dw["nombre"] = desc1.Text;
                    dw["numplu"] = Convert.ToInt32(numplu.Text);
                    dw["depto"] = Convert.ToInt16(ndepto.Text);
                    dw["grupo"] = Convert.ToInt16(gpo.Text);
                    dw["fcad"] = Convert.ToInt16(dias.Text);
                    dw["impuesto"] = Convert.ToInt16(iva.Text);
                    // The local row stores the date as a culture-dependent short date string,
                    // while the database gets the invariant literal from the SQL above.
                    dw["actualizado"] = G.MyDateShort.ToShortDateString();
                    dw["precio"] = Convert.ToDecimal(x_precio.Text);
                    dw["tipoplu"] = Combo1.SelectedItem.ToString().Substring(0, 1);
                    dw["user1"] = Convert.ToInt64(user1.Text);
                    dw["user2"] = Convert.ToInt64(user2.Text);
                    dw["user3"] = Convert.ToInt64(user3.Text);
                    dw["ingredientes"] = Convert.ToInt32(ningre.Text);
                    dw["pendiente"] = false;
                    dw.EndEdit();
                    Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Add(dw);
                    // GetChanges(Added) is non-null here because a row was just added, so the
                    // database insert is always attempted.
                    DataSet changes = Conec.dbDataSet.GetChanges(DataRowState.Added);
                    if (changes != null)
                    {
                        try
                        {
                            Conec.InsertarReader(Conec.CadenaConexion, Conec.CadenaSelect, Conec.NombreTabla);
                            txtStatus.ForeColor = System.Drawing.Color.Blue;
                            txtStatus.Text = Global.M_Error[5, Global.idioma].ToString();
                            dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
                            // AcceptChanges runs only after the database insert succeeds; when the
                            // insert throws, the local row is taken back out.
                            Conec.dbDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            txtStatus.ForeColor = System.Drawing.Color.Red;
                            txtStatus.Text = ex.Message.ToString();
                            dw.RejectChanges();
                        }
                    }
                    // CurrencyManager clamps a Position past the end to the last row, so Count + 1
                    // lands on the newly added row, which is then shown.
                    cmRegister.Position = cmRegister.Count + 1;
                    Mostrar_Datos(cmRegister.Position, 0, 0);
                }
                else 
                    MessageBox.Show(Global.M_Error[86, Global.idioma].ToString());
            }
            else 
                MessageBox.Show(Global.M_Error[87, Global.idioma].ToString());
        }
        private bool Find_Codigo(string n_codigo)
		{
			// Resets the position to the first row, so a failed search leaves the form on row 0.
			bool flag=false;
			cmRegister.Position=0;
			System.Data.DataTable t1=Conec.dbDataSet.Tables[Conec.NombreTabla];
			System.Data.DataColumn[] key = new System.Data.DataColumn[1];
			key[0] = Conec.dbDataSet.Tables[Conec.NombreTabla].Columns["codigo"];
			// Setting the primary key to codigo on every call makes Rows.Find work here;
			// Save_Codigo also depends on Rows.Find and on this key.
			t1.PrimaryKey=key;
			DataRow founded= Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(n_codigo));
			if (founded !=null)
			{
				flag=true;
				// Rows.Find only confirms the row exists; the position in the bound list comes
				// from Conec.buscar_posicion.
				cmRegister.Position=Conec.buscar_posicion(Convert.ToInt32(n_codigo),"codigo");
			}
			return flag;
		}

        private bool Find_Descripcion(string descrip)
        {
            bool flag = false;
            int longitud = descrip.Length;
            // Prefix match through a DataTable.Select expression; for example, "CAR" (length 3)
            // builds SUBSTRING(nombre,1,3) = 'CAR' and matches "CARNE".
            string filter = "SUBSTRING(nombre,1," + longitud + ") = '" + descrip.Replace("'", "''") + "'";
            DataRow[] founded = Conec.dbDataSet.Tables[Conec.NombreTabla].Select(filter);
            if (founded.Length > 0)
            {
                flag = true;
                // Only the first matching row is used, and its code is turned into a list
                // position.
                cmRegister.Position = Conec.buscar_posicion(Convert.ToInt32(founded[0]["codigo"]), "codigo");
            }
            return flag;
        }

		private void Cancel_Codigo()
		{
			// Clears the code first, because limpiar resets every other field but leaves codigo
			// untouched.
			codigo.Text ="";
			limpiar();
		}
		private void Previous_Codigo()
		{
			if (cmRegister.Position!=0)
			{
				// Removes the grid highlight from the current row before moving, so only the new
				// row stays selected.
				dtG.UnSelect(cmRegister.Position);
				cmRegister.Position--;
				Mostrar_Datos(cmRegister.Position,0,0);
			}
			else 
			{
				txtStatus.ForeColor=System.Drawing.Color.Blue;
				// On the first row the position does not change, and status message 1 is shown
				// instead.
				txtStatus.Text=Global.M_Error[1,Global.idioma].ToString();
			}
		}
		private void Next_Codigo()
		{
			// The last valid position is Count - 1; at that point message 0 is shown and the
			// position stays.
			if (cmRegister.Position!=(cmRegister.Count-1))
			{
				dtG.UnSelect(cmRegister.Position);
				cmRegister.Position++;
				Mostrar_Datos(cmRegister.Position,0,0);
			}
			else 
			{
				txtStatus.ForeColor=System.Drawing.Color.Blue;
				txtStatus.Text=Global.M_Error[0,Global.idioma].ToString();
			}
		}
		////-------------------------------actualiza precio-----
		private void actualiza_precio(decimal precio,int codigo)
		{
			string SQL;

			// Writes the new price and marks the row pending directly in the database; the local
			// DataSet row is not edited here, and the grid is only rebound.
			SQL="UPDATE Articulos SET precio= "+ precio+", pendiente = "+true+
				" WHERE ( codigo = "+codigo+")";

			try
			{
				Conec.ActualizaReader(Conec.CadenaConexion,SQL,"Articulos");
				dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
			}
			catch(System.Exception error)
			{
				this.txtStatus.ForeColor=System.Drawing.Color.Red;
				this.txtStatus.Text=error.Message.ToString();
			}
		}
		private void Del_Codigo()
		{
			// Condicion and CadenaSelect are shared fields of Conec, so this DELETE replaces
			// whatever statement was stored there before.
			Conec.Condicion = "( codigo = "+Convert.ToInt32(codigo.Text)+")";
			Conec.CadenaSelect = "DELETE * FROM " +Conec.NombreTabla+
				" WHERE "+Conec.Condicion;

			if (Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count>0)
			{
				// The row removed locally is the one at the current grid position, while the SQL
				// uses the code in the text box; the two refer to the same record only when codigo
				// shows the current row.
				DataRow orderRow = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[cmRegister.Position];
				orderRow.Delete();
				DataSet changes= Conec.dbDataSet.GetChanges(DataRowState.Deleted);
				if (changes != null)
				{	
					try
					{
						Conec.Borrar(Conec.dbDataSet,
							Conec.ArchivoDatos,Conec.CadenaSelect,
							Conec.NombreTabla);
						dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
						// Local deletions are committed only after Conec.Borrar returns without an
						// exception.
						Conec.dbDataSet.AcceptChanges();
						txtStatus.ForeColor=System.Drawing.Color.Blue;
						txtStatus.Text=Global.M_Error[3,Global.idioma].ToString();
					}
					catch (System.Data.DBConcurrencyException ex)
					{
						string msg=ex.Message.ToString();
						// On a concurrency error, the row's original first column value is
						// appended to the message, and the local deletion is left pending.
						msg+=ex.Row[0, DataRowVersion.Original].ToString();
						txtStatus.Text=msg.ToString();
					}
					catch (OleDbException os)
					{
						txtStatus.ForeColor=System.Drawing.Color.Red;
						txtStatus.Text=os.Message.ToString();
						MessageBox.Show(Global.M_Error[112,Global.idioma].ToString());
						// On a database error, every pending change in the whole DataSet is rolled
						// back, which restores the deleted row.
						Conec.dbDataSet.RejectChanges();
					}
				}
			}
			else 
			{
				txtStatus.ForeColor=System.Drawing.Color.Blue;
				txtStatus.Text=Global.M_Error[2,Global.idioma].ToString();
				// An empty table gives status message 2 and a reset position; the display refresh
				// below then runs for both branches.
				cmRegister.Position=0;
			}
			Mostrar_Datos(cmRegister.Position,0,0);
		}
		private void Save_Codigo()
		{
			Conec.Condicion = "( codigo = "+Convert.ToInt32(codigo.Text)+")";
			// Builds the full UPDATE from every editor and always sets pendiente to true; name
			// quotes are doubled, and the date uses the same invariant Access literal as
			// New_Codigo.
			Conec.CadenaSelect = "UPDATE Articulos SET nombre = '" + desc1.Text.Replace("'", "''")+
				"',tipoplu = '" + Combo1.SelectedItem.ToString().Substring(0,1) +
				"', precio= " + Convert.ToDecimal(x_precio.Text) + 
				",impuesto = " +  Convert.ToInt16(iva.Text) +
				",fcad = " + Convert.ToInt16(dias.Text) +
                ",depto = " + Convert.ToInt16(ndepto.Text) + ",numplu = " + Convert.ToInt32(numplu.Text) +
				",actualizado = #" +  G.MyDateShort.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)+
				"#,grupo = " + Convert.ToInt16(gpo.Text)+
				",user1 = " + Convert.ToInt32(user1.Text)+
				",user2= " + Convert.ToInt32(user2.Text)+
				",user3 =" + Convert.ToInt32(user3.Text)+
				",ingredientes = " + Convert.ToInt32(ningre.Text)+
				",pendiente = " + true+
				" WHERE "+Conec.Condicion;

			// Rows.Find needs the primary key set in Find_Codigo; an unknown code returns null,
			// and the BeginEdit below then throws, which the outer catch shows in the status bar.
			DataRow dw= Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(codigo.Text));
			ult_act.Text=G.MyDateShort.ToShortDateString();
			try
			{
				dw.BeginEdit();
				dw["nombre"]= desc1.Text;
				dw["numplu"]= Convert.ToInt32(numplu.Text);
				dw["grupo"]=Convert.ToInt16(gpo.Text);
				dw["depto"]=Convert.ToInt16(ndepto.Text);
				dw["fcad"]=Convert.ToInt16(dias.Text);
				dw["impuesto"]=Convert.ToInt16(iva.Text);
				dw["actualizado"]= G.MyDateShort.ToShortDateString();
				dw["precio"]=Convert.ToDecimal(x_precio.Text);
				dw["tipoplu"]= Combo1.SelectedItem.ToString().Substring(0,1);
				dw["user1"]= Convert.ToInt32(user1.Text);
				dw["user2"]= Convert.ToInt32(user2.Text);
				dw["user3"]= Convert.ToInt32(user3.Text);
				dw["ingredientes"]= Convert.ToInt32(ningre.Text);
				dw["pendiente"]= true;
				dw.EndEdit();

				DataSet changes1= Conec.dbDataSet.GetChanges(DataRowState.Modified);
				// The SQL is sent when the DataSet has modified rows, or when the row was added
				// and not yet accepted, so it is edited again while still in the Added state.
				if (changes1 != null ||dw.RowState == DataRowState.Added )
				{
					try
					{
						Conec.ActualizaReader(Conec.CadenaConexion,
								Conec.CadenaSelect,
								Conec.NombreTabla);
						txtStatus.ForeColor=System.Drawing.Color.Blue;
						txtStatus.Text=Global.M_Error[4,Global.idioma].ToString();
						dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
						Conec.dbDataSet.AcceptChanges();
					}
					catch(Exception ex)
					{
						txtStatus.ForeColor=System.Drawing.Color.Red;
						// When the database update fails, the local edits stay in the row without
						// AcceptChanges, so the grid can differ from the database.
						txtStatus.Text=ex.Message.ToString();
					}
					Mostrar_Datos(cmRegister.Position,0,0);
				}
			}
			catch (System.Exception ex)
			{
				txtStatus.Text=ex.Message.ToString();
			}
		}
		private void limpiar()
		{
			// Re-enables every editor except codigo and resets them to defaults for typing a new
			// record; the numeric boxes get "0" so the conversions in New_Codigo succeed.
			desc1.Enabled=true;
			numplu.Enabled=true;
			gpo.Enabled=true;
			ndepto.Enabled=true;
			dias.Enabled=true;
			iva.Enabled=true;
			x_precio.Enabled=true;
			user1.Enabled=true;
			user2.Enabled=true;
			user3.Enabled=true;
			ningre.Enabled=true;
			Combo1.Enabled=true;

			desc1.Text="";
			numplu.Text="0";
			gpo.Text="0";
			ndepto.Text="0";
			dias.Text="0";
			iva.Text="0";
			ult_act.Text=G.MyDateShort.ToShortDateString();
			x_precio.Text="0.0";
			user1.Text="0";
			user2.Text="0";
			user3.Text="0";
			ningre.Text="0";
		}

		private void Combo1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				// Stores the chosen type index in the form field tipo, which dtG_Click compares
				// with 3, and then moves focus on.
				tipo=Combo1.SelectedIndex;
				user1.Focus();
			}
		}

		private void user1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				// Enter moves through the fields in order: Combo1, user1, user2, user3, then
				// button3.
				user2.Focus();
			}
		}

		private void user2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				user3.Focus();
			}
		}

		private void user3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				this.button3.Focus();
			}
		}
		private void WARTI_Close(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closes the Conec connection before the form closes.
			Conec.Desconectar();
			this.Close();
		}

        /*--------------Cuadricula-------------------------*/
		private void dtG_Click(object sender, System.EventArgs e)
		{
			DataGrid t=(DataGrid)sender;
			// Moves the shared position to the clicked grid row, keeping the grid and the editors
			// on the same record.
			cmRegister.Position=t.CurrentRowIndex;
            // Passes the clicked column as op so Mostrar_Datos focuses the matching editor; when
            // the field tipo is 3, the editors are not refreshed.
            if (tipo != 3)
                Mostrar_Datos(cmRegister.Position, t.CurrentCell.ColumnNumber, 0);
		}

		private void ListDepto_DoubleClick(object sender, System.EventArgs e)
		{
			ListView p = (ListView)sender;
			// Copies the chosen department code into ndepto and hides the picker, which brings
			// back button3 and button4.
			ndepto.Text = p.SelectedItems[0].Text;
			ListDepto.Visible = false;
			button3.Visible = true;
			button4.Visible = true;
		}

		private void ListDepto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListView p = (ListView)sender;
			// Enter accepts only when an item is selected and then moves focus to Combo1; Escape
			// closes the picker without changing ndepto.
			if (e.KeyCode == Keys.Enter & p.SelectedItems.Count > 0)
			{
				ndepto.Text = p.SelectedItems[0].Text;
				ListDepto.Visible = false;
				button3.Visible = true;
				button4.Visible = true;
				Combo1.Focus();
			}
			if (e.KeyCode == Keys.Escape)
			{
				button3.Visible = true;
				button4.Visible = true;
				ListDepto.Visible = false;
			}
		}
	}
}
