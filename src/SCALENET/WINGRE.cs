/*
 * Maintains the Ingredientes table through a read-only grid, two formatted text boxes and a date
 * label, all fed from one DataSet that Conec loads in the (x, y) constructor. A CurrencyManager
 * taken from the form's BindingContext holds the current position, which both the grid events and
 * the toolbar handler move before calling Mostrar_Datos to refill the boxes. toolBar1_ButtonClick
 * dispatches to New_ingre, Save_ingre, Del_ingre and Find_ingre. The first three each put SQL text
 * in Conec.CadenaSelect, change the in-memory row, hand the SQL to Conec, and call AcceptChanges
 * only if that call succeeds. Save_ingre sets pendiente to true. The send button then writes the
 * pending rows into ejecuta.txt once per Basculas row, passes each file to Avance or AvanceSerial,
 * and can clear the flags.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SCALENET
{
	/// <summary>
	/// toolBar1 and txtStatus come from Baseform.Form1. Buttons are matched by their index, so the
	/// case numbers in toolBar1_ButtonClick depend on the inherited button order.
	/// </summary>
	public class WINGRE : Baseform.Form1
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public  System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label ult_act;
		private TextBoxConFormato.FormattedTextBox Num_ing;
        private TextBoxConFormato.FormattedTextBox txtIngrediente;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The edit methods index DataTable.Rows with this position directly, so the grid's row
		/// number and the table's row number are treated as the same value.
		/// </summary>
		private CurrencyManager cmRegister;
		private Global G;
		private System.Windows.Forms.DataGrid dtG;
		/// <summary>
		/// Header text of the number column, also passed to the Buscar dialog.
		/// </summary>
		private string para1;
		/// <summary>
		/// Holds the shared DataSet, the table name and the SQL and condition strings that each
		/// edit method sets before calling one of Conec's write methods.
		/// </summary>
		private ADOutil Conec;

		/// <summary>
		/// Builds only the controls and leaves G, Conec and cmRegister null, so the (x, y)
		/// constructor is the one that loads data.
		/// </summary>
		public WINGRE()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Loads the table, places the form at (x, y), styles the grid and binds it. The event
		/// handlers are attached only after cmRegister exists, because both handlers write to it.
		/// </summary>
		public WINGRE(int x, int y) : this()
		{
			G = new Global();
			Conec = new ADOutil();
			Conec.NombreTabla = "Ingredientes";
			Conec.CadenaSelect = "SELECT ingredientes, desc1, actualizado, pendiente FROM Ingredientes ORDER BY ingredientes";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			this.Location = new Point(x, y);
			this.Tag = Global.M_Error[142, Global.idioma].ToString();
			toolBar1.Buttons[8].Text = toolBar1.Buttons[8].ToolTipText = Global.M_Error[196, Global.idioma].ToString();
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			// With this key, Rows.Find in the save button can look a number up and choose between
			// insert and update.
			tabla.PrimaryKey = new DataColumn[] {tabla.Columns["ingredientes"]};
			// idioma 0 selects the Spanish text; any other value selects English.
			para1 = (Global.idioma == 0) ? "#Ingrediente" : "#Ingredient";

			// The style's MappingName must equal the table name for the grid to use it. Only the
			// number and description columns are added, so actualizado and pendiente are not
			// shown.
			DataGridTableStyle cabecera = new DataGridTableStyle();
			cabecera.MappingName = Conec.NombreTabla;
			DataGridTextBoxColumn style1 = new DataGridTextBoxColumn();
			style1.MappingName = "ingredientes";
			style1.HeaderText = para1;
			style1.Width = 80;
			DataGridTextBoxColumn style2 = new DataGridTextBoxColumn();
			style2.MappingName = "desc1";
			style2.HeaderText = (Global.idioma == 0) ? "Descripción" : "Description";
			style2.Width = 400;
			cabecera.GridColumnStyles.Add(style1);
			cabecera.GridColumnStyles.Add(style2);
			dtG.TableStyles.Add(cabecera);
			// Taken for the same DataSet and table name that the grid binds to, so the grid and
			// this manager share one position.
			cmRegister = (CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];
			// An empty table is not bound here; New_ingre rebinds the grid after each successful
			// insert.
			if (tabla.Rows.Count > 0)
				dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
			dtG.Click += new EventHandler(dtG_Click);
			dtG.CurrentCellChanged += new EventHandler(dtG_CurrentCell);
			// With rows present, the current row is shown with focus on the number box; otherwise
			// the boxes are cleared.
			if (cmRegister.Count > 0)
				Mostrar_Datos(cmRegister.Position, 0);
			else
				limpiar();
		}
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WINGRE));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtG = new System.Windows.Forms.DataGrid();
            this.Label4 = new System.Windows.Forms.Label();
            this.ult_act = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Num_ing = new TextBoxConFormato.FormattedTextBox();
            this.txtIngrediente = new TextBoxConFormato.FormattedTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dtG);
            this.panel1.Controls.Add(this.Label4);
            this.panel1.Controls.Add(this.ult_act);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Num_ing);
            this.panel1.Controls.Add(this.txtIngrediente);
            this.panel1.Name = "panel1";
            // 
            // dtG
            // 
            resources.ApplyResources(this.dtG, "dtG");
            this.dtG.CaptionText = resources.GetString("dtG.CaptionText");
            this.dtG.CaptionVisible = false;
            this.dtG.DataMember = "";
            this.dtG.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dtG.Name = "dtG";
            this.dtG.ReadOnly = true;
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label4.Name = "Label4";
            // 
            // ult_act
            // 
            resources.ApplyResources(this.ult_act, "ult_act");
            this.ult_act.BackColor = System.Drawing.Color.Transparent;
            this.ult_act.Cursor = System.Windows.Forms.Cursors.Default;
            this.ult_act.ForeColor = System.Drawing.Color.Blue;
            this.ult_act.Name = "ult_act";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Num_ing
            // 
            resources.ApplyResources(this.Num_ing, "Num_ing");
            this.Num_ing.Decimals = ((byte)(0));
            this.Num_ing.DecSeparator = '.';
            this.Num_ing.Format = TextBoxConFormato.tbFormats.Integer;
            this.Num_ing.Name = "Num_ing";
            this.Num_ing.UserValues = "";
            // 
            // txtIngrediente
            // 
            resources.ApplyResources(this.txtIngrediente, "txtIngrediente");
            this.txtIngrediente.Decimals = ((byte)(0));
            this.txtIngrediente.DecSeparator = '.';
            this.txtIngrediente.Format = TextBoxConFormato.tbFormats.String;
            this.txtIngrediente.Name = "txtIngrediente";
            this.txtIngrediente.UserValues = "";
            // 
            // WINGRE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.panel1);
            this.Name = "WINGRE";
            this.Tag = "";
            this.TopMost = false;
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Empties both boxes and shows G.MyDateShort as the update date, ready for a new entry.
        /// </summary>
        private void limpiar() 
	    { 
		    Num_ing.Text = "";
            txtIngrediente.Text = "";
		    ult_act.Text = G.MyDateShort.ToShortDateString(); 
	    }
        /// <summary>
        /// Writes one line into ejecuta.txt for each pending ingredient that PLUs links to this
        /// idbas. It returns true whenever any row is pending, even if none matched, and returns
        /// false without creating the file when nothing is pending.
        /// </summary>
        private bool Actualiza_Ingredientes(int idbas)
	    {
		    // The filter text becomes "pendiente = True" because bool.ToString gives True.
		    DataRow[] auxr = Conec.dbDataSet.Tables[Conec.NombreTabla].Select("pendiente = "+true);
		    if (auxr.Length>0)
		    {
			    proceso porc= new proceso(auxr.Length);
			    porc.Show();
                // FileMode.Create truncates the file, so each call for the next Basculas row
                // replaces the lines written for the previous one.
                FileStream chivato = new FileStream(Global.appPath+"\\ejecuta.txt", FileMode.Create ,FileAccess.Write ,FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(chivato);
                for (int i=0;i<auxr.Length;i++)
			    {
				    bool Encontrado=false; 
				    int iplu=0; 
                    // The query selects the ingredientes column itself, so when a row is found
                    // iplu equals the ingredient number.
                    OleDbDataReader reg = Conec.Obtiene_Dato("SELECT ingredientes FROM PLUs WHERE (ingredientes = " + Convert.ToInt32(auxr[i]["ingredientes"].ToString()) + " AND idbas = " + idbas + ")", Conec.CadenaConexion);
                    if (reg.Read())
					{
						iplu=reg.GetInt32(0);
						Encontrado=true;
					}
					reg.Close();
					if (Encontrado)
					{
						// Example: ingredient 7 gives "007"; numbers of three or more digits are
						// not changed.
						string codigo=iplu.ToString().PadLeft(3,'0');
                        // The line's data part is the code, a tab, the description after
                        // G.validar_salida, and a trailing tab.
                        G.frame = codigo + '\t' + G.validar_salida(auxr[i]["desc1"].ToString(), 2) + '\t';
						// Progress advances only for matched rows, and the loop index is appended
						// to the message.
						porc.UpdateProgress(1,Global.M_Error[130,Global.idioma].ToString()+i.ToString());
						// 1 padded to six digits gives "000001", so every line starts with the
						// same prefix.
						string Terminal =1.ToString().PadLeft(6,'0') + "GIXXXX";
						sw.WriteLine(Terminal + G.frame);		
					}   
			    }
			    sw.Close();
			    porc.Close();
			    return true;
		    }
		    return false;
	    }
        /// <summary>
        /// Reads every Basculas row ordered by ip. For each one it regenerates ejecuta.txt for that
        /// idbas and then hands off to a sender; a row with nothing pending shows a message
        /// instead. The first exception ends the loop and is shown in a message box.
        /// </summary>
        private void actualizar_basculas()
        {
            string strSql = "SELECT ip,idbas,idgpo,nserie,tipo_conect,baud FROM Basculas ORDER BY ip";
            try
            {
                OleDbConnection aConnection = new OleDbConnection(Global.Conexion);
                aConnection.Open();
                OleDbDataAdapter aDataAdapter;
                DataSet aDataSet = new DataSet();
                aDataAdapter = new OleDbDataAdapter(strSql, aConnection);
                // The builder attaches itself to the adapter; this method only reads the rows.
                new OleDbCommandBuilder(aDataAdapter);
                aDataAdapter.MissingSchemaAction = MissingSchemaAction.Add;
                aDataAdapter.Fill(aDataSet, "Basculas");
                foreach (DataRow r in aDataSet.Tables["Basculas"].Rows)
                {
                    if (Actualiza_Ingredientes(Convert.ToInt32(r["idbas"].ToString())))
                    {
                        // tipo_conect 0 goes to Avance with ip and nserie. Any other value is
                        // stored in Global.P_COMM, with baud in Global.Buad, before the modal
                        // AvanceSerial dialog opens.
                        if (Convert.ToInt16(r["tipo_conect"]) == 0)
                            new Avance(r["ip"].ToString(), 1, r["nserie"].ToString());
                        else
                        {
                            Global.P_COMM = r["tipo_conect"].ToString();
                            Global.Buad = r["baud"].ToString();
                            AvanceSerial ServerComm = new AvanceSerial(r["ip"].ToString(), 3, 800, r["nserie"].ToString());
                            this.AddOwnedForm(ServerComm);
                            ServerComm.Owner = this;
                            ServerComm.ShowDialog();
                        }
                        this.Focus();
                    }
                    else
                        MessageBox.Show(Global.M_Error[72, Global.idioma].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies the boxes into the row at cmRegister.Position, sets pendiente so the send button
        /// picks the row up, and runs the UPDATE text through Conec.ActualizaReader. An empty
        /// description skips the whole update.
        /// </summary>
        private void Save_ingre() 
	    {
		    // The WHERE clause matches the number now in the number box.
		    Conec.Condicion = "( ingredientes = " + Convert.ToInt32(Num_ing.Text) +")";
            // Quotes in the description are doubled for the SQL literal. The date uses invariant
            // MM/dd/yyyy inside #...#, so 5 March is always written with 03 first.
            Conec.CadenaSelect=("UPDATE Ingredientes SET ingredientes = " + Convert.ToInt16(Num_ing.Text)+", desc1 = '"
            +txtIngrediente.Text.Replace("'", "''")+"',actualizado = #"+G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#, pendiente = " + true + " WHERE " + Conec.Condicion);
		    DataRow r = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[cmRegister.Position];
		    ult_act.Text=G.MyDateShort.ToShortDateString();
		    try
		    {	
			    if (txtIngrediente.Text!="")
			    {
				    r.BeginEdit();
				    r["ingredientes"]=Convert.ToInt16(Num_ing.Text);
				    r["desc1"]=txtIngrediente.Text;
				    // The in-memory copy stores the short date in the current culture, unlike the
				    // SQL text.
				    r["actualizado"]=G.MyDateShort.Date.ToShortDateString();
                    r["pendiente"] = true;
                    r.EndEdit();
                    // The UPDATE is sent if the DataSet reports any modified row or if this row
                    // itself is Modified.
                    DataSet auxds = Conec.dbDataSet.GetChanges(DataRowState.Modified);
				    if ((auxds != null )||(r.RowState==DataRowState.Modified))
				    {	// Este código se ejecutará cuando existan cambios pendientes:
					    try
					    {
						    Conec.ActualizaReader(Conec.CadenaConexion,Conec.CadenaSelect,Conec.NombreTabla);
						    txtStatus.ForeColor=Color.Blue;
						    txtStatus.Text=Global.M_Error[4,Global.idioma].ToString();
						    // AcceptChanges runs only after a successful write, so on failure the
						    // row stays Modified.
						    Conec.dbDataSet.AcceptChanges();
					    } // Try
					    catch (Exception myException)
					    {
						    txtStatus.ForeColor=Color.Red;
						    txtStatus.Text=myException.Message.ToString();
					    } // Catch
				        Mostrar_Datos(cmRegister.Position, 0);
				    } // if ((auxds !=null)||(r.RowState==DataRowState.Modified)
			    } // if (txtIngrediente.Text!="")
		    }
		    catch (Exception myException)
		    {
			    txtStatus.Text=myException.Message.ToString();
		    } // Catch
	    }
        /// <summary>
        /// Adds a row built from the boxes with pendiente false, sends the INSERT through
        /// Conec.InsertarReader, and rejects the row if the insert fails. Numbers of 501 or more
        /// take the else branch, which only sets the status text.
        /// </summary>
        private void New_ingre()
	    {
		    Conec.CadenaSelect=("INSERT INTO Ingredientes (ingredientes,desc1,actualizado,pendiente)"+
			    "VALUES (" + Convert.ToInt32(Num_ing.Text) +",'"+ txtIngrediente.Text.Replace("'", "''") +"',#"+ G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+ "#, false )");
		    // NewRow does not join the table until Rows.Add, so a refused number leaves the table
		    // unchanged.
		    DataRow Registro = Conec.dbDataSet.Tables[Conec.NombreTabla].NewRow();
            if (Num_ing.Text != "" && Convert.ToInt32(Num_ing.Text) < 501)
		    {
			    Registro.BeginEdit();
                Registro["ingredientes"] = Convert.ToInt32(Num_ing.Text);
                Registro["desc1"] = txtIngrediente.Text;
			    Registro["actualizado"]=G.MyDateShort.Date.ToShortDateString();
                Registro["pendiente"] = false;
                Registro.EndEdit();
				// Rows.Add enforces the primary key; the save button calls this method only when
				// Rows.Find found no row with this number.
				Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Add(Registro);
				DataSet auxds=Conec.dbDataSet.GetChanges(DataRowState.Added);
				// Este código se ejecutará cuando existan cambios pendientes:
				if (auxds != null) 
				{
					try
					{
						Conec.InsertarReader(Conec.CadenaConexion,Conec.CadenaSelect,Conec.NombreTabla);
						txtStatus.ForeColor=Color.Blue;
						txtStatus.Text=Global.M_Error[5,Global.idioma].ToString();
						// Rebinding covers a table that was empty at construction and so was never
						// bound.
						dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
						Conec.dbDataSet.AcceptChanges();
					} // Try
					catch (Exception myException)
					{
						txtStatus.ForeColor=Color.Red;
						txtStatus.Text=myException.Message.ToString();
						// The row the file refused leaves memory too.
						Registro.RejectChanges();
					} // Catch
				} // if (auxds != null)
                cmRegister.Position = cmRegister.Count + 1;
			    Mostrar_Datos(cmRegister.Position,0);
		    } // if (Num_ing.Text!="")
		    else 
		    { 
                if(Convert.ToInt32(Num_ing.Text)<501)
				    MessageBox.Show(Global.M_Error[73,Global.idioma].ToString());
			    txtStatus.ForeColor=Color.Blue;
			    txtStatus.Text=Global.M_Error[9,Global.idioma].ToString();
			    this.Refresh();
		    }
	    }
        /// <summary>
        /// Returns whether a row with this number exists and, if one does, moves cmRegister to the
        /// position Conec.buscar_posicion gives. Convert.ToInt32 throws on text that is not a
        /// number.
        /// </summary>
        private bool Find_ingre(string numing)
	    {
		    bool encontrado=false;
		    DataRow[] auxReg = Conec.dbDataSet.Tables[Conec.NombreTabla].Select("ingredientes = " + Convert.ToInt32(numing));
		    if (auxReg.Length > 0)  
		    {
			    encontrado=true;
			    cmRegister.Position=Conec.buscar_posicion(Convert.ToInt32(numing),"ingredientes");
		    }
		    return encontrado;
	    }
        /// <summary>
        /// Marks the row with the box's number as Deleted, sends DELETE through Conec.Borrar, and
        /// accepts the change only on success. An empty table sends nothing and resets the position
        /// to 0.
        /// </summary>
        private void Del_ingre() 
	    {
		    Conec.Condicion = "( ingredientes = " + Convert.ToInt16(Num_ing.Text) +")";
		    Conec.CadenaSelect=("DELETE * FROM " + Conec.NombreTabla +" WHERE " + Conec.Condicion) ;
		    if (Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count>0)
		    {
			    DataRow[] auxReg=Conec.dbDataSet.Tables[Conec.NombreTabla].Select("ingredientes = " + Convert.ToInt16(Num_ing.Text) );
			    if (auxReg.Length > 0)
				    auxReg[0].Delete();
			    // GetChanges returns null when no row was marked, for example when no row has this
			    // number, and then nothing is sent.
			    DataSet auxds=Conec.dbDataSet.GetChanges(DataRowState.Deleted);
			    if (auxds != null) 
			    {
				    try
				    {
					    Conec.Borrar(Conec.dbDataSet,Conec.ArchivoDatos,Conec.CadenaSelect,Conec.NombreTabla);
					    txtStatus.ForeColor=Color.Blue;
					    txtStatus.Text=Global.M_Error[3,Global.idioma].ToString();
					    Conec.dbDataSet.AcceptChanges();
				    } // Try
				    catch (DBConcurrencyException dbex)
				    {
					    string txtMsg=dbex.Message.ToString();
					    // A deleted row's current values cannot be read, so the Original version
					    // of its first column is appended to the message.
					    txtMsg+=dbex.Row[0, DataRowVersion.Original].ToString();
					    txtStatus.Text=txtMsg.ToString();
				    } // Catch
				    catch (Exception myException)
				    {
					    txtStatus.ForeColor=Color.Red;
					    txtStatus.Text=myException.Message.ToString();
				    } // Catch				
			    }	
		    }
		    else
		    {
			    txtStatus.ForeColor=Color.Blue;
                txtStatus.Text = Global.M_Error[2, Global.idioma].ToString();
			    cmRegister.Position=0;
		    }
		    Mostrar_Datos(cmRegister.Position, 0);
	    }
        /// <summary>
        /// Copies the row at pos into the boxes and the date label. op 0 focuses the number box and
        /// any other value focuses the description box, so a click in the description column lands
        /// there. A negative pos leaves the boxes unchanged.
        /// </summary>
        private void Mostrar_Datos(int pos,int op)
	    {
		    if (pos >= 0)
		    {
			    DataRow registro=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];
			    Num_ing.Text =registro["ingredientes"].ToString();
                txtIngrediente.Text = registro["desc1"].ToString();
			    ult_act.Text=registro["actualizado"].ToString();
			    switch (op)
			    {
				    case 0:
					    Num_ing.Focus();
					    break;
				    default:
					    txtIngrediente.Focus();
					    break;

			    }
		    }
	    }
        /// <summary>
        /// Moves cmRegister to the clicked grid row and passes the clicked column as op.
        /// </summary>
        private void dtG_Click(object sender, System.EventArgs e)
	    {
		    DataGrid grid = (DataGrid)sender;
		    cmRegister.Position=grid.CurrentRowIndex;
		    Mostrar_Datos(cmRegister.Position, grid.CurrentCell.ColumnNumber);
	    }
        private void dtG_CurrentCell(object sender, System.EventArgs e)
	    {
		    // Handles keyboard moves as well as clicks; Select highlights the whole row, which the
		    // previous and next buttons UnSelect before moving.
		    DataGrid grid = (DataGrid)sender;
		    cmRegister.Position=grid.CurrentCell.RowNumber;
		    grid.Select (cmRegister.Position);
		    Mostrar_Datos(cmRegister.Position,grid.CurrentCell.ColumnNumber);
	    }
        private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
	    {
		    // Clears any earlier status before the chosen action runs; index 7 has no case.
		    txtStatus.ForeColor=Color.Black;
		    txtStatus.Text="";
		    this.Refresh();
		    switch(toolBar1.Buttons.IndexOf(e.Button))
		    {
			    case 0: // Nuevo
				    limpiar();
                    // Proposes the last row's number plus one (last row 12 gives 13), or 1 for an
                    // empty table. With 500 rows or more it proposes nothing and shows message 73.
                    int nroreg = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count;
                    if (nroreg < 500)
                    {
                        if (nroreg != 0)
                            Num_ing.Text = Convert.ToString(Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[nroreg - 1]["ingredientes"].ToString()) + 1);
                        else
                            Num_ing.Text = Convert.ToString(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count + 1);
                        txtIngrediente.Text = "";
                        txtIngrediente.Focus();
                    }
                    else
                        MessageBox.Show(Global.M_Error[73, Global.idioma].ToString());
				    break;
			    case 1:  // Grabar
				    if (Num_ing.Text == "")
					    break;
				    // Uses the key set in the constructor; null means the number is new and is
				    // inserted.
				    DataRow auxr=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(Num_ing.Text));
				    if (auxr==null)
					    New_ingre();
				    else
					    Save_ingre();
				    break;
			    case 2: // Borrar
				    // Deletes only after Yes and only if a number is present.
				    DialogResult resul = MessageBox.Show(Global.M_Error[100,Global.idioma].ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				    if (resul==DialogResult.Yes && Num_ing.Text != "")
					    this.Del_ingre();
                    break;
			    case 3: // Buscar
				    Buscar busdato =new Buscar(1,para1,"");
				    busdato.ShowDialog ();   
				    this.Focus ();
				    // Buscar.codigo is read from the class after the modal dialog closes; an empty
				    // value skips the lookup.
				    if (Buscar.codigo!= "")
				    {
					    if (Find_ingre(Buscar.codigo))
					    {
						    Mostrar_Datos(cmRegister.Position,0);
					    }
					    else
					    {
						    txtStatus.ForeColor=Color.Blue;
						    txtStatus.Text=Global.M_Error[32,Global.idioma].ToString();        
					    }
				    }
				    break;
			    case 4: // cancelar
				    // After the cancel, the grid is rebound, the boxes are cleared and the row at
				    // the current position is shown again.
				    Conec.Cancel(txtStatus);
				    dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
                    txtStatus.ForeColor=Color.Blue;
                    txtStatus.Text=Global.M_Error[7,Global.idioma].ToString();
				    limpiar();
				    Mostrar_Datos(cmRegister.Position,0); break;
			    case 5: // Anterior
				    dtG.UnSelect(cmRegister.Position);
				    // Previous and Next take cmRegister by ref and return the new position to
				    // display.
				    Mostrar_Datos(Conec.Previous(ref cmRegister),0); break;
			    case 6: // Siguiente
				    dtG.UnSelect(cmRegister.Position);
				    Mostrar_Datos(Conec.Next(ref cmRegister),0); break;
			    case 8: //Actualizar
                    // Asks for confirmation only when rows are pending. Flags are cleared only if
                    // Global.envio_dato is set after actualizar_basculas. The form closes and
                    // disposes in every case.
                    DataRow[] auxrpen = Conec.dbDataSet.Tables[Conec.NombreTabla].Select("pendiente = " + true);
                    if (auxrpen.Length > 0)
                    {
                        DialogResult resul2 = MessageBox.Show(Global.M_Error[99, Global.idioma].ToString(), "", MessageBoxButtons.YesNo);
                        if (resul2 == DialogResult.Yes)
                        {
                            actualizar_basculas();
                            if (Global.envio_dato)
                            {
                                for (int i = 0; i < auxrpen.Length; i++)
                                {
                                    auxrpen[i].BeginEdit();
                                    auxrpen[i]["pendiente"] = false;
                                    auxrpen[i].EndEdit();
                                }

                                // This statement has no WHERE clause, so it clears pendiente on
                                // every stored row, matching the in-memory loop above.
                                string Act_PLU = "UPDATE Ingredientes SET pendiente= " + false;
                                Conec.ActualizaReader(Conec.CadenaConexion, Act_PLU, "Articulos");
                                dtG.SetDataBinding(Conec.dbDataSet,Conec.NombreTabla);
                            }
                        }
                    }
                    this.Close();
                    this.Dispose();
				    break;
		    }
	    }
    }
}
