/*
 * Handlers for buttons on the scale configuration form. The check-box handler sets how many
 * characters the prefix and department boxes accept. The preview handler turns the chosen label or
 * paper layout into a frame code in G.frame and opens a Preview form for it. The toolbar handler
 * either sends the configuration to one scale or repeats the send for every scale in the selected
 * remote group, or it closes the form.
 */
namespace SCALENET
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class WCONFIG : Form
    {
        private void cb_xprod_Click(object sender, EventArgs e)
        {
            // Both widths are reset to 1 on every click, so they go back to 1 whenever the
            // condition below is false.
            this.texto_prefijo.MaxLength = 1;
            this.texto_depto.MaxLength = 1;
            if (this.cb_xprod[4].Checked && (this.G.user_formato.tipoimpresion == "0") && (this.G.user_codigoxticket != null))
            {
                if (this.G.user_codigoxprod.CompareTo("p") == 1)
                {
                    this.texto_prefijo.MaxLength = 1;
                }
                // Only a code string that contains "pp" or "dd" raises a width to 2; every other
                // case leaves it at 1.
                if (this.G.user_codigoxprod.Contains("pp"))
                {
                    this.texto_prefijo.MaxLength = 2;
                }
                if (this.G.user_codigoxprod.CompareTo("d") == 1)
                {
                    this.texto_depto.MaxLength = 1;
                }
                if (this.G.user_codigoxprod.Contains("dd"))
                {
                    this.texto_depto.MaxLength = 2;
                }
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            Button button = (Button) sender;
            // The button names below override the index from ver, so button1 to button4 map to
            // cases 3 down to 0.
            int num = this.ver.Index(button);
            if (button.Name == "button1")
            {
                num = 3;
            }
            if (button.Name == "button2")
            {
                num = 2;
            }
            if (button.Name == "button3")
            {
                num = 1;
            }
            if (button.Name == "button4")
            {
                num = 0;
            }
            string str = "";
            // If num is outside 0 to 3, str stays empty and G.frame keeps its previous value,
            // which the preview then shows.
            switch (num)
            {
                case 3:
                    str = "Formato Papel";
                    // For paper and continuous labels, the first print-type option gives frames 0
                    // to 2 and any other gives 6 to 8. For example, with the first option cleared
                    // and formato_papel[2] checked, frame is "8". When both format options are
                    // checked, [2] wins because it is tested last.
                    if (this.Tipoimpresion_papel[0].Checked)
                    {
                        this.G.frame = "0";
                        if (this.formato_papel[1].Checked)
                        {
                            this.G.frame = "1";
                        }
                        if (this.formato_papel[2].Checked)
                        {
                            this.G.frame = "2";
                        }
                    }
                    else
                    {
                        this.G.frame = "6";
                        if (this.formato_papel[1].Checked)
                        {
                            this.G.frame = "7";
                        }
                        if (this.formato_papel[2].Checked)
                        {
                            this.G.frame = "8";
                        }
                    }
                    break;

                case 2:
                    str = "Formato Etiqueta Continua";
                    if (this.tipoimpresion_continua[0].Checked)
                    {
                        this.G.frame = "0";
                        if (this.formato_continua[1].Checked)
                        {
                            this.G.frame = "1";
                        }
                        if (this.formato_continua[2].Checked)
                        {
                            this.G.frame = "2";
                        }
                    }
                    else
                    {
                        this.G.frame = "6";
                        if (this.formato_continua[1].Checked)
                        {
                            this.G.frame = "7";
                        }
                        if (this.formato_continua[2].Checked)
                        {
                            this.G.frame = "8";
                        }
                    }
                    break;

                case 1:
                    str = "Formato Etiqueta S/Separador";
                    // Labels without a separator use frames 3 to 5, so their codes never overlap
                    // the 0 to 2 range.
                    this.G.frame = "3";
                    if (this.formato_ssep[1].Checked)
                    {
                        this.G.frame = "4";
                    }
                    if (this.formato_ssep[2].Checked)
                    {
                        this.G.frame = "5";
                    }
                    break;

                case 0:
                    str = "Formato Etiqueta C/Separador";
                    this.G.frame = "0";
                    if (this.formato_csep[1].Checked)
                    {
                        this.G.frame = "1";
                    }
                    if (this.formato_csep[2].Checked)
                    {
                        this.G.frame = "2";
                    }
                    break;
            }
            Preview preview = new Preview(this.G.frame);
            // The preview is owned by this form and shown modeless, so the configuration form
            // stays usable.
            base.AddOwnedForm(preview);
            preview.Text = str;
            preview.Show();
        }

        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (this.toolBar1.Buttons.IndexOf(e.Button))
            {
                case 0:
                    if ((Convert.ToInt16(NETWORK.GrupoRemoto) == 0) || !(NETWORK.txtRemotoIP2 == "0.0.0.0"))
                    {
                        this.Gravar_Config(NETWORK.txtRemotoIP2, this.Nserie.Text);
                        this.Gravar_Archivo();
                        // Convert.ToInt16 throws if IDBas.Text is not a number in Int16 range.
                        this.Guardar_Config(NETWORK.txtRemotoIP2, this.IDBas.Text, "( idbas = " + Convert.ToInt16(this.IDBas.Text) + ")");
                        if (MessageBox.Show(Global.M_Error[99, Global.idioma].ToString(), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // FileMode.Create empties recibe.txt, or creates it if it is missing,
                            // before a new transfer.
                            new FileStream(Global.appPath + @"\recibe.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite).Close();
                            // A set serial port other than "0" sends through a modal
                            // serial-progress dialog; otherwise an Avance is built for the network
                            // IP.
                            if ((Global.P_COMM != "") && (Global.P_COMM != null) && (Global.P_COMM != "0"))
                            {
                                AvanceSerial serial = new AvanceSerial(Global.P_COMM, 1, 1000, this.Nserie.Text);
                                base.AddOwnedForm(serial);
                                serial.Owner = this;
                                serial.ShowDialog();
                            }
                            else
                            {
                                new Avance(NETWORK.txtRemotoIP2, 1, this.Nserie.Text);
                            }
                            base.Activate();
                            base.Focus();
                            return;
                        }
                        return;
                    }
                    // In group mode the question comes first, so answering No saves nothing.
                    if (MessageBox.Show(Global.M_Error[99, Global.idioma].ToString(), "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                    for (int i = 0; i < NETWORK.Lista_Basc.Length; i++)
                    {
                        // Only scales whose gpo matches the remote group are written, each with
                        // its own IP, serial number and idbas.
                        if (Convert.ToInt16(NETWORK.GrupoRemoto) == NETWORK.Lista_Basc[i].gpo)
                        {
                            this.Gravar_Config(NETWORK.Lista_Basc[i].ip, NETWORK.Lista_Basc[i].nserie);
                            this.Gravar_Archivo();
                            this.Guardar_Config(NETWORK.Lista_Basc[i].ip, NETWORK.Lista_Basc[i].idbas, "( idgpo = " + Convert.ToInt16(NETWORK.GrupoRemoto) + ")");
                            new FileStream(Global.appPath + @"\recibe.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite).Close();
                            new Avance(NETWORK.Lista_Basc[i].ip, 1, NETWORK.Lista_Basc[i].nserie);
                            // The three-second pause runs on the UI thread, so the form stays
                            // unresponsive between scales.
                            System.Threading.Thread.Sleep(3000);
                            base.Activate();
                            base.Focus();
                        }
                    }
                    return;

                case 1:
                    // The second toolbar button closes the form; any other button index does
                    // nothing.
                    base.Close();
                    return;
            }
        }
    }
}
