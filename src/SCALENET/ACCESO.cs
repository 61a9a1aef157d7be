/*
 * Lets the user assign products and sellers to a 6-by-12 grid of direct-access keys by dragging,
 * and stores each assignment in the database. The constructor gathers 72 designer buttons into the
 * acceso array and hooks the same four handlers to each one; the array order, not the button
 * names, fixes each key's row and column. Dropping an item onto a key writes that key's position
 * into the item's row. Dragging from a key with the left button carries its text and tag through
 * Label3 and empties the source key if the drop was accepted, and a right-click clears a key after
 * the user confirms. Every database change is a single statement run by Actualiza_Acceso.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
   public partial class Acceso : UserControl
    {
        /// <summary>
        /// Holds the 1-based position of the last key with content that the mouse moved over.
        /// </summary>
        private int anterior;
        /// <summary>
        /// Replaced with a new connection on every Actualiza_Acceso call and closed again in its
        /// finally block.
        /// </summary>
        private System.Data.OleDb.OleDbConnection accesoConnect;
        private System.Data.OleDb.OleDbCommand UpdateAcceso;

        /// <summary>
        /// Builds the designer controls, then sets the culture and wires the keys; AsignarEventos
        /// needs acceso filled first.
        /// </summary>
        public Acceso()
        {
           InitializeComponent();
            
           // This runs after InitializeComponent, so it affects resource lookups made later on
           // this thread, not the controls already built. It applies to the whole thread, not only
           // this control.
           System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Global.idioma2);
              // Six rows of twelve; button13, 26, 39, 52, 65 and 78 are left out, so they get no
              // handlers and take no part in position arithmetic.
              acceso = new Button[] {
                button1,button2,button3,button4,button5,button6,button7,button8,button9,button10,button11,button12, //12
                button14,button15,button16,button17,button18,button19,button20,button21,button22,button23,button24,button25, //24
                button27, button28, button29, button30, button31, button32, button33, button34, button35, button36, button37, button38, //36
                button40, button41, button42, button43, button44, button45, button46, button47, button48, button49, button50, button51, //48
                button53, button54, button55, button56, button57, button58, button59, button60, button61, button62, button63, button64, //60
                button66, button67, button68, button69, button70, button71, button72, button73, button74, button75, button76, button77  //72
            };

            AsignarEventos();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every key accepts drops and can start drags, sharing one set of handlers that find the
        /// key through its Name.
        /// </summary>
        private void AsignarEventos()
        {
            foreach (Button b in acceso)
            {
                b.AllowDrop = true;
                
                b.DragDrop += new DragEventHandler(acceso_DragDrop);
                b.DragEnter += new DragEventHandler(acceso_DragEnter);
                b.MouseDown += new MouseEventHandler(acceso_MouseDown);
                b.MouseMove += new MouseEventHandler(acceso_MouseMove);
            }
        }

        /// <summary>
        /// Maps a button to its 0-based position in acceso by name, or -1 if absent; the handlers
        /// pass only buttons from the array, so they always get a match.
        /// </summary>
        private int indice(string Name)
        {
            for (int i = 0; i < acceso.Length; i++)
            {
                if (acceso[i].Name == Name)
                {
                    return i;
                }
            }
            return -1;
        }


        private void acceso_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only a payload registered under the Label type name is accepted, as put there by
            // Label3.DoDragDrop in acceso_MouseDown; for anything else the effect stays None and
            // the drop is refused.
            if (e.Data.GetDataPresent("System.Windows.Forms.Label") == true)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void acceso_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            Button B = (Button)sender;
            // The label carries the item code in Text (a letter then a number, such as "P12") and
            // the item's display name in Tag.
            Label L = (Label)e.Data.GetData("System.Windows.Forms.Label");
            string  Accesos, tipo;
            string V, V1;
            int i;
            
            int indice_acceso;

            indice_acceso = indice(B.Name);
            
            // An empty label ends the drop before any key or row is touched.
            if (L.Text == "")
            {
                return;
            }

            // A key dropped onto itself already holds this item, so nothing is changed.
            if (acceso[indice_acceso].Text == L.Text)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            //Antes de actualizar , chequeo que la posicion no este ocupada
            if (acceso[indice_acceso].Text != "")
            {
              // Keys whose text starts with "P" are products and all others are sellers; this
              // choice picks the table used to release the old item.
              if (acceso[indice_acceso].Text.Substring(0, 1) == "P")
                {
                    tipo = "Producto";
                }
                else
                {
                    tipo = "Vendedor "; 
                }
                DialogResult dialogresult; 
                // Asks whether to replace the item currently on the key, naming it by type and
                // Tag.
                dialogresult = MessageBox.Show(Global.M_Error[33,Global.idioma].ToString()+'\r' + tipo + acceso[indice_acceso].Tag + '\r' + Global.M_Error[122,Global.idioma].ToString(), "", MessageBoxButtons.YesNo);
                
                if (dialogresult == DialogResult.Yes)
                {

                    if (acceso[indice_acceso].Text.Substring(0, 1) == "P")
                    {
                        if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2=="0.0.0.0")
                            Accesos = "UPDATE Grupo_PLUs SET accesodirecto = '0,00', idacceso = 0 WHERE ( idgpo = " + Convert.ToInt32(NETWORK.GrupoRemoto) + ") AND (indice = " + Convert.ToInt32(acceso[indice_acceso].Text.Substring(1)) + ")";
                        else
                            Accesos = "UPDATE PLUs SET accesodirecto = '0,00', idacceso = 0 WHERE ( idbas = " + AsigPLU.nbas2 + ") AND (indice = " + Convert.ToInt32(acceso[indice_acceso].Text.Substring(1)) + ")";
                    }
                    else
                    {
                        if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2=="0.0.0.0")
                            Accesos = "UPDATE Grupos_Age SET accesodirecto = '0,00', idacceso = 0 WHERE ( idgpo = " + Convert.ToInt32(NETWORK.GrupoRemoto) + ") AND (indice = " + Convert.ToInt16(acceso[indice_acceso].Text.Substring(1)) + ")";
                        else
                            Accesos = "UPDATE Vendedores SET accesodirecto = '0,00', idacceso = 0 WHERE ( idbas = " + AsigPLU.nbas2 + ") AND (indice = " + Convert.ToInt32(acceso[indice_acceso].Text.Substring(1)) + ")";
                    }

                    // Resets the displaced item to '0,00' and idacceso 0, the same values a
                    // right-click clear writes. If this throws, the drop stops and the new item is
                    // not assigned.
                    Actualiza_Acceso(Accesos);
                }
                else
                {
                    // A None effect tells a drag started in acceso_MouseDown not to empty its
                    // source key.
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }

            // Example: position 13 gives row V = "2", column V1 = 13 - 12 + 1 = "2", and base i =
            // 12. The stored text becomes "2,02" and idacceso 12 + 2 = 14, which is always the
            // position plus one. PadLeft(1) leaves a row digit unchanged.
            V = Convert.ToString(indice_acceso / 12 + 1);
            V1 = Convert.ToString(indice_acceso - (indice_acceso / 12) * 12 + 1);
            i = (Convert.ToInt16(V.PadLeft(1, '0')) - 1) * 12 ;
            V = V.PadLeft(1, '0') + "," + V1.PadLeft(2, '0');

            // Items whose code starts with "V" go to the seller tables and all others to the
            // product tables.
            if (L.Text.Substring(0, 1) == "V")
            {
                    
                    // The key is updated on screen before its row is written.
                    acceso[indice_acceso].Text = "V" +string.Format ("{0:#####0}",Convert.ToInt16(L.Text.Substring(1)));
                    acceso[indice_acceso].Tag = L.Tag;
                    
                    acceso[indice_acceso].FlatStyle = FlatStyle.Popup;
                    if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2=="0.0.0.0")
                        Accesos = "UPDATE Grupos_Age SET accesodirecto = '" + V + "',idacceso = " + (i + Convert.ToInt16(V1)).ToString() + " WHERE ( idgpo = " + Convert.ToInt32(NETWORK.GrupoRemoto) + ") AND (indice = " + Convert.ToInt16(L.Text.Substring(1)) + ")";
                    else
                        Accesos = "UPDATE Vendedores SET accesodirecto = '" + V + "',idacceso = " + (i + Convert.ToInt16(V1)).ToString() + " WHERE ( idbas = " + AsigPLU.nbas2 + ") AND (indice = " + Convert.ToInt16(L.Text.Substring(1)) + ")";
                  
                

            }
            else
            {
                
                // Convert.ToInt16 limits the number after "V" to 32767, and the format
                // drops leading zeros, so "P007" is shown as "P7".
                acceso[indice_acceso].Text = "P" +  string.Format ("{0:#####0}",Convert.ToInt32(L.Text.Substring(1)));
                 
                // Tag keeps the display name used by the tooltip and the confirmation messages.
                acceso[indice_acceso].Tag = L.Tag;
                acceso[indice_acceso].FlatStyle = FlatStyle.Popup;
                
                // Records "idacceso row,column" for the product that was just placed.
                Image1.Tag = (i + Convert.ToInt16(V1)).ToString() + " " + V.ToString();
                if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2=="0.0.0.0")
                    Accesos = "UPDATE Grupo_PLUs SET accesodirecto = '" + V + "',idacceso = " + (i + Convert.ToInt16(V1)).ToString() + " WHERE ( idgpo = " + Convert.ToInt32(NETWORK.GrupoRemoto) + ") AND (indice = " + Convert.ToInt32(L.Text.Substring(1)) + ")";
                else
                    Accesos = "UPDATE PLUs SET accesodirecto = '" + V + "',idacceso = " + (i + Convert.ToInt16(V1)).ToString() + " WHERE ( idbas = " + AsigPLU.nbas2 + ") AND (indice = " + Convert.ToInt32(L.Text.Substring(1)) + ")";
                
               
            }
            // Writes the new position into the dropped item's row. When the drag came from another
            // key, that row already held the old position, so clearing the source key only on
            // screen is enough.
            Actualiza_Acceso(Accesos);
        }

        private void acceso_MouseDown(System.Object Sender, System.Windows.Forms.MouseEventArgs e)
        {
            Button B = (Button)Sender;
            int indice_acceso = indice(B.Name);
             // Dragging starts only from a non-empty key with the left button.
             if (e.Button == MouseButtons.Left && acceso[indice_acceso].Text.Trim().Length!=0)
            {
                // Label3 is placed under the cursor and given the key's code and name, so it
                // serves as the drag payload that acceso_DragDrop reads.
                Label3.Top=acceso[indice_acceso].Top+e.Y;
                Label3.Left=acceso[indice_acceso].Left+e.X;
                
                Label3.Text=acceso[indice_acceso].Text;
                Label3.Tag = acceso[indice_acceso].Tag;
                // Blocks until the drop ends and returns the effect the target set.
                System.Windows.Forms.DragDropEffects efecto = Label3.DoDragDrop(Label3, System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move | System.Windows.Forms.DragDropEffects.Scroll);
                Image1.Tag = acceso[indice_acceso].Text;
                // Drops onto the same key and declined replacements set None, so the source key
                // keeps its item in those cases.
                if (efecto != System.Windows.Forms.DragDropEffects.None)
                {
                    B.Text = "";
                    B.Tag="";
                    B.FlatStyle = FlatStyle.Standard;
                }
            }
             // A right-click on a non-empty key releases its item after confirmation, using the
             // same table choice and '0,00' values as acceso_DragDrop.
             if (e.Button == MouseButtons.Right && acceso[indice_acceso].Text.Trim().Length != 0)
             {
                 string Accesos,tipo;
                 if (acceso[indice_acceso].Text.Substring(0, 1) == "P")
                 {
                     tipo = "Producto";
                 }
                 else
                 {
                     tipo = "Vendedor ";
                 }
                 DialogResult dialogresult; 
                 dialogresult = MessageBox.Show(Global.M_Error[34,Global.idioma].ToString() + '\r' + tipo + acceso[indice_acceso].Tag + '\r' +" ?", "", MessageBoxButtons.YesNo);
                 if (dialogresult == DialogResult.Yes)
                 {
                     if (acceso[indice_acceso].Text.Substring(0, 1) == "P")
                     {
                         if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2=="0.0.0.0")
                             Accesos = "UPDATE Grupo_PLUs SET accesodirecto = '0,00', idacceso = 0 WHERE ( idgpo = " + Convert.ToInt32(NETWORK.GrupoRemoto) + ") AND (indice = " + Convert.ToInt32(acceso[indice_acceso].Text.Substring(1)) + ")";
                         else
                             Accesos = "UPDATE PLUs SET accesodirecto = '0,00', idacceso = 0 WHERE ( idbas = " + AsigPLU.nbas2 + ") AND (indice = " + Convert.ToInt32(acceso[indice_acceso].Text.Substring(1)) + ")";
                     }
                     else
                     {
                         if (Convert.ToInt16(NETWORK.GrupoRemoto)!=0 && NETWORK.txtRemotoIP2=="0.0.0.0")
                             Accesos = "UPDATE Grupos_Age SET accesodirecto = '0,00', idacceso = 0 WHERE ( idgpo = " + Convert.ToInt32(NETWORK.GrupoRemoto) + ") AND (indice = " + Convert.ToInt16(acceso[indice_acceso].Text.Substring(1)) + ")";
                         else
                             Accesos = "UPDATE Vendedores SET accesodirecto = '0,00', idacceso = 0 WHERE ( idbas = " + AsigPLU.nbas2 + ") AND (indice = " + Convert.ToInt16(acceso[indice_acceso].Text.Substring(1)) + ")";
                     }

                     Actualiza_Acceso(Accesos);
                    
                    // The key is emptied on screen only after Actualiza_Acceso returns; if it
                    // throws, the key keeps its item.
                    B.Text = "";
                    B.Tag = "";
                    B.FlatStyle = FlatStyle.Standard;
                 }   
             }
        }

         /// <summary>
         /// Shows the key's Tag in a tooltip, labelled by type or as "Memoria" for an empty key.
         /// </summary>
         private void acceso_MouseMove(System.Object Sender, System.Windows.Forms.MouseEventArgs e)
         {
             Button B = (Button)Sender;
             int indice_acceso = indice(B.Name);
             if (acceso[indice_acceso].Text.Trim().Length == 0)
             {
                 toolTip1.SetToolTip(acceso[indice_acceso], "Memoria : " + acceso[indice_acceso].Tag.ToString());
                 return;
             }
             if (acceso[indice_acceso].Text.Substring(0,1)=="P") 
             toolTip1.SetToolTip(acceso[indice_acceso], "Producto : " + acceso[indice_acceso].Tag.ToString());
             if (acceso[indice_acceso].Text.Substring(0,1) == "V")
             toolTip1.SetToolTip(acceso[indice_acceso], "Vendedor : " + acceso[indice_acceso].Tag.ToString());
             // Only keys with content reach this line, so empty keys leave the stored position as
             // it was.
             anterior = indice_acceso + 1;

         }
 


        /// <summary>
        /// Reads Image1.Tag as a position in acceso, shows that key again, then hides and resets
        /// the image.
        /// </summary>
        private void Image1_DoubleClick(object sender, EventArgs e)
        {
            acceso[Convert.ToInt16(Image1.Tag)].Visible = true;
            Image1.Visible = false;
            Image1.Tag = "";
        }

        //Actualiza el acceso directo.
        private void Actualiza_Acceso(string criterio)
        {
            // Each statement uses its own connection and command, so no connection stays open
            // between updates.
            try
            {
                accesoConnect = new System.Data.OleDb.OleDbConnection();
                 accesoConnect.ConnectionString = Global.Conexion;
                if (accesoConnect.State == System.Data.ConnectionState.Closed)
                {
                     accesoConnect.Open();
                }
                UpdateAcceso = new System.Data.OleDb.OleDbCommand();
                 UpdateAcceso.Connection = accesoConnect;
                UpdateAcceso.CommandText = criterio;
                UpdateAcceso.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                // The error is shown first and then rethrown, so the calling handler stops at this
                // point.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw (ex);
            }
            finally
            {
                // Runs on both success and failure: disposes the command if it was created and
                // closes the connection.
                if (UpdateAcceso != null)
                    UpdateAcceso.Dispose();
                accesoConnect.Close();
            }
        }

     
    }
}
