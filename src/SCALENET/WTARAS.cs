/*
 * Edits the 20 tares of one scale, or of a group and its member scales, and sends them. The
 * constructor fills the boxes either from the Taras table or from recibe.txt. The first toolbar
 * button does the rest: Guardar parses and stores the values, a confirmation is asked, and
 * Gravar_Archivo prepares the files before Avance or AvanceSerial is started. The selected scale,
 * group and address come from static fields of NETWORK and Global.
 */
#region Using directives
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
#endregion

namespace SCALENET
{
	/// <summary>
	/// The 20 tares of the selected scale or group (table Taras, keyed by idbas and ip; a group
	/// uses its number and ip 0.0.0.0). ven 2 shows the stored tares, ven 3 the ones just read from
	/// the scale (the LT record of recibe.txt). Button 0 saves them and, if confirmed, sends them
	/// as one GT frame: "000000GTXXXX" followed by tara1 to tara20, each ending in a tab.
	/// </summary>
	public class WTARAS : System.Windows.Forms.Form
	{
		private NETWORK padre;
		private ADOutil Conec = new ADOutil();
		private Global G = new Global();
		/// <summary>
		/// Index k holds tare k+1; InitializeComponent lays out indexes 0-9 in the left column and
		/// 10-19 in the right.
		/// </summary>
		public System.Windows.Forms.TextBox[] tara = new System.Windows.Forms.TextBox[20];
		private System.Windows.Forms.Label[] etiqueta = new System.Windows.Forms.Label[20];
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label IDBas;
		public System.Windows.Forms.Label Nserie;
		public System.Windows.Forms.Label IPaddress;
		public System.Windows.Forms.Label txtStatus;

		public WTARAS(NETWORK owner, int x, int y, int ven, int ancho, int alto)
		{
			padre = owner;
			InitializeComponent();
			this.Location = new Point(x + 10, y + 50);
			this.Size = new Size(ancho - 3, alto - 5);
			this.TransparencyKey = Color.Empty;
			this.FormBorderStyle = FormBorderStyle.None;
			this.ControlBox = false;
			this.IDBas.Text = Global.nidbas.ToString();
			this.Nserie.Text = Global.Nserie;
			this.IPaddress.Text = NETWORK.txtRemotoIP2;
			if (Global.idioma != 0)
			{
				label1.Text = "Scale:";
				label2.Text = "Serial:";
				toolBarButton1.Text = "Save and send";
				toolBarButton2.Text = "Close";
				for (int k = 0; k < 20; k++) etiqueta[k].Text = "Tare " + (k + 1);
			}
			if (ven == 3)
			{
				Leer_Recibe();
			}
			else
			{
				Mostrar_Taras(Global.nidbas, NETWORK.txtRemotoIP2);
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.IDBas = new System.Windows.Forms.Label();
			this.Nserie = new System.Windows.Forms.Label();
			this.IPaddress = new System.Windows.Forms.Label();
			this.txtStatus = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
				this.toolBarButton1, this.toolBarButton2});
			this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			this.toolBarButton1.Text = "Guardar y enviar";
			this.toolBarButton2.Text = "Cerrar";
			// 
			// label1, IDBas, label2, Nserie, label3, IPaddress
			// 
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 18);
			this.label1.Text = "Báscula:";
			this.IDBas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IDBas.Location = new System.Drawing.Point(70, 8);
			this.IDBas.Name = "IDBas";
			this.IDBas.Size = new System.Drawing.Size(50, 20);
			this.label2.Location = new System.Drawing.Point(130, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 18);
			this.label2.Text = "Serie:";
			this.Nserie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Nserie.Location = new System.Drawing.Point(180, 8);
			this.Nserie.Name = "Nserie";
			this.Nserie.Size = new System.Drawing.Size(110, 20);
			this.label3.Location = new System.Drawing.Point(300, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 18);
			this.label3.Text = "IP:";
			this.IPaddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IPaddress.Location = new System.Drawing.Point(330, 8);
			this.IPaddress.Name = "IPaddress";
			this.IPaddress.Size = new System.Drawing.Size(110, 20);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.IDBas);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.Nserie);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.IPaddress);
			// 
			// etiqueta[k], tara[k]: two columns of ten
			// 
			for (int k = 0; k < 20; k++)
			{
				int col = k / 10, fila = k % 10;
				this.etiqueta[k] = new System.Windows.Forms.Label();
				this.etiqueta[k].Location = new System.Drawing.Point(10 + col * 220, 40 + fila * 26);
				this.etiqueta[k].Name = "etiqueta" + (k + 1);
				this.etiqueta[k].Size = new System.Drawing.Size(60, 18);
				this.etiqueta[k].Text = "Tara " + (k + 1);
				this.tara[k] = new System.Windows.Forms.TextBox();
				this.tara[k].Location = new System.Drawing.Point(75 + col * 220, 38 + fila * 26);
				this.tara[k].MaxLength = 5;
				this.tara[k].Name = "tara" + (k + 1);
				this.tara[k].Size = new System.Drawing.Size(80, 20);
				this.tara[k].TabIndex = k;
				this.tara[k].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tara[k].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tara_KeyPress);
				this.panel1.Controls.Add(this.etiqueta[k]);
				this.panel1.Controls.Add(this.tara[k]);
			}
			// 
			// txtStatus
			// 
			this.txtStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(460, 20);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			// 
			// WTARAS
			// 
			this.ClientSize = new System.Drawing.Size(460, 360);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.toolBar1);
			this.Name = "WTARAS";
			this.ShowInTaskbar = false;
			this.Text = "Taras";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Datos
		/// <summary>
		/// Shows the stored tares of (idbas, ip); a scale or group with no row shows zeros.
		/// </summary>
		private void Mostrar_Taras(int idbas, string ip)
		{
			// Zeros are set first, so a missing row leaves every box at 0. Only the first matching
			// row is read, columns tara1 to tara20.
			for (int k = 0; k < 20; k++) tara[k].Text = "0";
			using (OleDbConnection cn = new OleDbConnection(Conec.CadenaConexion))
			{
				cn.Open();
				OleDbDataReader dr = WBASC.Comando(cn, "SELECT * FROM Taras WHERE idbas = ? AND ip = ?", (short)idbas, ip).ExecuteReader();
				if (dr.Read())
				{
					for (int k = 0; k < 20; k++) tara[k].Text = dr["tara" + (k + 1)].ToString();
				}
				dr.Close();
			}
		}

		/// <summary>
		/// Takes the tares from the LT record of recibe.txt: a 12-character header, then the
		/// values separated by tabs.
		/// </summary>
		private void Leer_Recibe()
		{
			for (int k = 0; k < 20; k++) tara[k].Text = "0";
			string archivo = Global.appPath + "\\recibe.txt";
			if (!File.Exists(archivo)) return;
			using (StreamReader sr = new StreamReader(archivo))
			{
				string linea;
				while ((linea = sr.ReadLine()) != null)
				{
					// Lines shorter than 12 characters, or without LT at positions 6-7, are
					// skipped; if several LT lines exist, later ones overwrite earlier values.
					if (linea.Length < 12 || linea.Substring(6, 2) != "LT") continue;
					// For a line "000000LTXXXX5\t\t7", campos is {"5","","7"}: tare 1 becomes 5,
					// tare 2 keeps 0 because its field is blank, and tare 3 becomes 7. Fields past
					// the twentieth are ignored.
					string[] campos = linea.Substring(12).Split('\t');
					for (int k = 0; k < 20 && k < campos.Length; k++)
					{
						if (campos[k].Trim() != "") tara[k].Text = campos[k].Trim();
					}
				}
			}
		}

		/// <summary>
		/// Writes the tares shown to Taras for (idbas, ip): UPDATE, or INSERT when the row is new.
		/// </summary>
		private void Guardar_Taras(int idbas, string ip, short[] valores)
		{
			string sets = "";
			// Parameter order must follow the ? marks: tara1 to tara20 for the SET list, then
			// idbas and ip for the WHERE.
			object[] datos = new object[22];
			for (int k = 0; k < 20; k++)
			{
				sets += (k == 0 ? "" : ",") + "tara" + (k + 1) + " = ?";
				datos[k] = valores[k];
			}
			datos[20] = (short)idbas;
			datos[21] = ip;
			// When Ejecutar returns 0 for the UPDATE, the row is taken as new and inserted with
			// idbas and ip first, then the 20 tares.
			if (WBASC.Ejecutar(Conec.CadenaConexion, "UPDATE Taras SET " + sets + " WHERE idbas = ? AND ip = ?", datos) == 0)
			{
				string columnas = "idbas,ip", marcas = "?,?";
				object[] nuevos = new object[22];
				nuevos[0] = (short)idbas;
				nuevos[1] = ip;
				for (int k = 0; k < 20; k++)
				{
					columnas += ",tara" + (k + 1);
					marcas += ",?";
					nuevos[k + 2] = valores[k];
				}
				WBASC.Ejecutar(Conec.CadenaConexion, "INSERT INTO Taras (" + columnas + ") VALUES (" + marcas + ")", nuevos);
			}
		}

		/// <summary>
		/// Writes the GT frame to ejecuta.txt and empties recibe.txt for the transfer.
		/// </summary>
		private void Gravar_Archivo(short[] valores)
		{
			// The frame is rebuilt on each call. With tares 5, 0, ... it reads
			// "000000GTXXXX5\t0\t...", with a tab after each of the 20 values, including the last.
			G.frame = "000000GTXXXX";
			for (int k = 0; k < 20; k++) G.frame += valores[k].ToString() + '\t';
			using (StreamWriter sw = new StreamWriter(new FileStream(Global.appPath + "\\ejecuta.txt",
				FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
			{
				sw.WriteLine(G.frame);
			}
			// Creating and closing recibe.txt leaves it empty, whether or not it existed.
			new FileStream(Global.appPath + "\\recibe.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite).Close();
		}

		/// <summary>
		/// Saves the tares of the selected scale, or of the group and each of its scales.
		/// Returns false, with the reason in txtStatus, when a value is not a tare.
		/// </summary>
		private bool Guardar(out short[] valores)
		{
			valores = new short[20];
			try
			{
				// All 20 values are parsed before anything is saved, so one bad box saves none; a
				// blank box counts as 0. tara_KeyPress lets only digits through, but five digits
				// can exceed a short: "40000" throws OverflowException, which is caught below as
				// message 9.
				for (int k = 0; k < 20; k++) valores[k] = Convert.ToInt16(tara[k].Text.Trim() == "" ? "0" : tara[k].Text.Trim());
			}
			catch (Exception)
			{
				txtStatus.ForeColor = Color.Red;
				txtStatus.Text = Global.M_Error[9, Global.idioma].ToString();
				return false;
			}
			Guardar_Taras(Global.nidbas, NETWORK.txtRemotoIP2, valores);
			// A group is recognised by a non-zero GrupoRemoto together with the address 0.0.0.0.
			// Its row is saved first, then the same values for every scale in Lista_Basc with that
			// gpo and a non-empty serial number.
			if (Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
			{
				for (int i = 0; i < NETWORK.Lista_Basc.Length; i++)
				{
					if (NETWORK.Lista_Basc[i].gpo == Convert.ToInt16(NETWORK.GrupoRemoto) && NETWORK.Lista_Basc[i].nserie != "")
					{
						Guardar_Taras(Convert.ToInt16(NETWORK.Lista_Basc[i].idbas), NETWORK.Lista_Basc[i].ip, valores);
					}
				}
			}
			txtStatus.ForeColor = Color.Blue;
			txtStatus.Text = Global.M_Error[4, Global.idioma].ToString();
			return true;
		}
		#endregion

		#region Eventos
		private void tara_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled drops the key; digits and control keys such as Backspace pass
			// through.
			e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
		}

		private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			switch (toolBar1.Buttons.IndexOf(e.Button))
			{
				case 0:
					short[] valores;
					// A parse failure stops here, before the question, with the reason already in
					// txtStatus. If parsing succeeds, the values are already in Taras by the time
					// the question is asked.
					if (!Guardar(out valores)) return;
					if (MessageBox.Show(Global.M_Error[99, Global.idioma].ToString(), "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
					if (Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
					{
						// As WCONFIG does for a group: each network scale of the group in turn.
						for (int i = 0; i < NETWORK.Lista_Basc.Length; i++)
						{
							if (NETWORK.Lista_Basc[i].gpo == Convert.ToInt16(NETWORK.GrupoRemoto) && NETWORK.Lista_Basc[i].nserie != "")
							{
								// Before each scale, ejecuta.txt is rewritten and recibe.txt
								// emptied. The 3000 ms pause runs on the form's thread, so the
								// window does not respond while a group is sent.
								Gravar_Archivo(valores);
								new Avance(NETWORK.Lista_Basc[i].ip, 1, NETWORK.Lista_Basc[i].nserie);
								System.Threading.Thread.Sleep(3000);
							}
						}
					}
					else
					{
						Gravar_Archivo(valores);
						// A serial port is used when P_COMM is anything other than empty, null or
						// "0"; the serial dialog is shown modally and owned by this form.
						if ((Global.P_COMM != "") && (Global.P_COMM != null) && (Global.P_COMM != "0"))
						{
							AvanceSerial serial = new AvanceSerial(Global.P_COMM, 1, 1000, this.Nserie.Text);
							this.AddOwnedForm(serial);
							serial.ShowDialog();
						}
						else
						{
							new Avance(NETWORK.txtRemotoIP2, 1, this.Nserie.Text);
						}
					}
					// The owner's status line reports the result after either path, and Activate
					// brings this form back to the front.
					padre.txtStatus.Text = Global.M_Error[4, Global.idioma].ToString();
					this.Activate();
					break;
				case 1:
					this.Close();
					break;
			}
		}
		#endregion
	}
}
