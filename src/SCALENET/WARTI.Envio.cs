/*
 * Handles the WARTI form's toolbar and menu actions and sends article or price data to the scales
 * listed in the Basculas table. Both toolbar menus and the exit button go through
 * actualizar_basculas; only when it returns true are the rows of the shared Articulos table marked
 * pendiente cleared, both in Conec.dbDataSet and in the database. The tipo field is reset to 0
 * before every action. Record editing (add, save, delete, navigate, find) is passed to helper
 * methods of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Data.OleDb;
namespace SCALENET
{
	/// <summary>Summary description for WARTI.</summary>
	public partial class WARTI : System.Windows.Forms.Form
	{
		private void toolBar12_ButtonMenuClick(object sender, System.EventArgs e)
		{
			int i;
			MenuItem clickedmenu = (MenuItem)sender;
			i=clickedmenu.Index;
			// Menu item 0 sends prices (tipo_dato 2) and item 1 sends articles (tipo_dato 1); the
			// pending-flag cleanup afterwards is the same for both.
			switch(i)
			{
				case 0:
					tipo=0;
					if(actualizar_basculas(2))
					{
					// The pending rows are collected before the loop so that clearing each flag
					// does not change the set being walked.
					DataRow [] filas_pendientes=Conec.dbDataSet.Tables["Articulos"].Select("pendiente = True" );
					for (int z=0;z<filas_pendientes.Length;z++)
					{
						filas_pendientes[z].BeginEdit();
						filas_pendientes[z]["pendiente"]= false;
						filas_pendientes[z].EndEdit();
						//Actualiza el campo pendiente
						string UPDATE_DIGITO= "UPDATE Articulos SET pendiente= " + false + " WHERE ( codigo = " + Convert.ToInt32(filas_pendientes[z]["codigo"].ToString()) + ")";
						Conec.ActualizaReader(Conec.CadenaConexion,UPDATE_DIGITO,"Articulos");
						// The grid is rebound after each update so it shows the cleared flag.
						dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
					}
					}
					break;
				case 1:
					tipo=0;
					if(actualizar_basculas(1))
					{
					DataRow [] filas_pendientes=Conec.dbDataSet.Tables["Articulos"].Select("pendiente = True" );
					for (int z=0;z<filas_pendientes.Length;z++)
					{
						filas_pendientes[z].BeginEdit();
						filas_pendientes[z]["pendiente"]= false;
						filas_pendientes[z].EndEdit();
						//Actualiza el campo pendiente
						string UPDATE_DIGITO= "UPDATE Articulos SET pendiente= " + false + " WHERE ( codigo = " + Convert.ToInt32(filas_pendientes[z]["codigo"].ToString()) + ")";
						Conec.ActualizaReader(Conec.CadenaConexion,UPDATE_DIGITO,"Articulos");
						dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
					}
					}
					break;			
			}
		}
		private void desc1_LostFocus(object sender, System.EventArgs e)
		{
			// When the typed description is found, the record at the binding manager's current
			// position is shown; otherwise only a blue status message appears.
			if (Find_Descripcion(desc1.Text))
			{
				Mostrar_Datos(cmRegister.Position,0,0);
			}
			else
			{
				txtStatus.ForeColor=Color.Blue;
				txtStatus.Text=Global.M_Error[32,Global.idioma].ToString();
		    }
		}
		private bool actualizar_basculas(int tipo_dato) //1=articulos 2=precio
		{
			// Rows are read in ip order, so scales are handled in that order.
			string message="SELECT ip,idbas,idgpo,nserie,tipo_conect,baud FROM Basculas ORDER BY ip";
			bool bas_cero=false;
			bool actu=false;
			try
			{
				OleDbConnection myAccessConn = new OleDbConnection(Global.Conexion);
				myAccessConn.Open();
				DataSet myDataSet=new DataSet();
				OleDbDataAdapter myDataAdapter=new OleDbDataAdapter(message,myAccessConn);
				OleDbCommandBuilder thisBuilder = new OleDbCommandBuilder(myDataAdapter);
				myDataAdapter.MissingSchemaAction=MissingSchemaAction.Add;
				myDataAdapter.Fill(myDataSet,"Basculas");
				foreach(DataRow MyDr in myDataSet.Tables["Basculas"].Rows)
				{
					// A nonzero idgpo sends by group with flag 0; otherwise the scale's own idbas
					// is used with flag 1.
					if(tipo_dato==1)
						if(Convert.ToInt32(MyDr["idgpo"].ToString())!=0)
							bas_cero=Actualiza_Archivo_Articulos(Convert.ToInt32(MyDr["idgpo"].ToString()),Convert.ToInt16(MyDr["tipo_conect"]),0);
						else
							bas_cero=Actualiza_Archivo_Articulos(Convert.ToInt32(MyDr["idbas"].ToString()),Convert.ToInt16(MyDr["tipo_conect"]),1);
					if(tipo_dato==2)
						if(Convert.ToInt32(MyDr["idgpo"].ToString())!=0)
							bas_cero=Actualiza_Archivo_Precio(Convert.ToInt32(MyDr["idgpo"].ToString()),Convert.ToInt16(MyDr["tipo_conect"]),0);
						else
							bas_cero=Actualiza_Archivo_Precio(Convert.ToInt32(MyDr["idbas"].ToString()),Convert.ToInt16(MyDr["tipo_conect"]),1);
					// bas_cero holds only this row's send result, and a progress window is opened
					// only when it is true.
					if(bas_cero==true)
					{
						// A tipo_conect of 0 opens Avance; any other value is also stored in
						// Global.P_COMM, together with the baud rate in Global.Buad, before the
						// modal serial window is shown.
						if(Convert.ToInt16(MyDr["tipo_conect"])==0)
						{
							new Avance( MyDr["ip"].ToString(), 1, MyDr["nserie"].ToString());
						}
						else
						{
							Global.P_COMM=MyDr["tipo_conect"].ToString();
							Global.Buad=MyDr["baud"].ToString();
							AvanceSerial avan1 = new AvanceSerial( MyDr["ip"].ToString(), 1,1000, MyDr["nserie"].ToString());
							this.AddOwnedForm(avan1);
							avan1.ShowDialog();
						}
						actu=true;
						this.Activate();
						this.Focus();
						// The form pauses for four seconds after each scale that received data,
						// before the next row is handled.
						System.Threading.Thread.Sleep(4000);
					}
				}
				// The result is true if at least one scale row returned true, even if other rows
				// failed.
				return (actu);
			}
			catch(System.Exception excep)
			{
				MessageBox.Show(excep.Message);
				// On an exception the error text is shown and any success already recorded is
				// still returned.
				return(actu);
			}
		}
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			txtStatus.ForeColor=Color.Black;
			txtStatus.Text="";
			this.Refresh();
			switch(toolBar1.Buttons.IndexOf(e.Button)) 
			{
				case 0: //Add
					tipo=0;
					this.limpiar();
					int filas=Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count;
					// The new code is the last row's codigo plus one, so a last row with codigo 41
					// gives 42; an empty table gives 0 + 1 = 1.
					if(filas!=0)
						this.codigo.Text=Convert.ToString(Convert.ToInt32(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[filas-1]["codigo"].ToString())+1);
					else
						this.codigo.Text=Convert.ToString(Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count+1);
					this.codigo.Enabled=true;
					this.codigo.Focus();
					break;

				case 1: //Save
					tipo=0;
					// Code, description and PLU number must be filled in before saving, and a code
					// or PLU of "0" is refused.
					if (this.codigo.Text=="0" || this.codigo.Text=="")
					{
						MessageBox.Show(Global.M_Error[87,Global.idioma].ToString());
						this.codigo.Focus();
						return;
					}
					if (this.desc1.Text=="")
					{
						MessageBox.Show(Global.M_Error[88,Global.idioma].ToString());
						this.desc1.Focus();
						return;
					}
					if (this.numplu.Text=="" || this.numplu.Text=="0")
					{	
						MessageBox.Show(Global.M_Error[86,Global.idioma].ToString());
						this.numplu.Focus();
						return;
					}
					//Buscar Codigo existente
					DataRow drFind = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt32(this.codigo.Text));
					if (drFind!=null)
					{
						Save_Codigo();
					}
					else
					{
						New_Codigo();
					}
					break;

				case 2: //Del
					tipo=0;
					DialogResult resultado2 = MessageBox.Show(Global.M_Error[100,Global.idioma].ToString(),"",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
					// Deletion needs both a Yes answer and a non-empty code.
					if(resultado2==DialogResult.Yes && codigo.Text != "")
					{
						Del_Codigo();
					}
					break;
				
				case 5: //Cancel
					tipo=0;
					Cancel_Codigo();
					break;

				case 6: //Prev
					tipo=0;
					Previous_Codigo();					
					break;
         
				case 7: //Next
					tipo=0;
					Next_Codigo();
					break;

				case 8: //Find
					tipo=0;
					ListaB ListaB = new ListaB();
					ListaB.Text=Global.M_Error[138,Global.idioma].ToString() ;
					// The search list opens as a child of this form's MDI parent.
					ListaB.MdiParent=this.ParentForm;
					ListaB.Show();
						
					break;

				case 13://Exit
					tipo=0;
					DataRow [] filas_pendientes=Conec.dbDataSet.Tables["Articulos"].Select("pendiente = True" );
					// Pending rows are sent as articles only when the user agrees, and their flags
					// are cleared only if the send succeeded.
					if (filas_pendientes.Length>0)
					{
						DialogResult resultado = MessageBox.Show(Global.M_Error[99,Global.idioma].ToString(),"",MessageBoxButtons.YesNo);
						if(resultado==DialogResult.Yes)
						{
							if(actualizar_basculas(1))
							{
								for (int z=0;z<filas_pendientes.Length;z++)
								{
									filas_pendientes[z].BeginEdit();
									filas_pendientes[z]["pendiente"]= false;
									filas_pendientes[z].EndEdit();
									//Actualiza el campo pendiente
									string UPDATE_DIGITO= "UPDATE Articulos SET pendiente= " + false + " WHERE ( codigo = " + Convert.ToInt32(filas_pendientes[z]["codigo"].ToString()) + ")";
									Conec.ActualizaReader(Conec.CadenaConexion,UPDATE_DIGITO,"Articulos");
									dtG.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
								}
							}
						}
					}
					// The form closes whatever the answer or the send result.
					this.Close();
					this.Dispose();
					break;
			}
		}
	}
}
