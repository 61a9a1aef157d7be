#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Scales (table Basculas): number, name, serial number, IP address, gateway, capacity,
	/// minimum division, connection (0 = network, n = port COMn) and baud index. The serial number
	/// labels the scale's node in NETWORK and the IP address keys its PLUs, sellers and tares, so
	/// both must be given and unique. WBASC() only serves Borrar_Scale.
	/// </summary>
	public partial class WBASC : Baseform.Form1
	{
		private ADOutil Conec = new ADOutil();
		private System.Windows.Forms.CurrencyManager cmBasculas;

		/// <summary>
		/// Configuration columns that WCONFIG reads with Convert.ToInt16 (WCONFIG.Datos.cs): a new
		/// scale gets 0 in each, which is a valid value or index for every one of them.
		/// </summary>
		private static readonly string[] columnas_config = {
			"pendiente","prefijo","departamento","Ningredientes","Nencabezados","c_etiqueta","c_papel",
			"u_vendedores","u_varios","u_llave","locked","cartucho","p_descuentos","p_devoluciones",
			"despass","devpass","letra1","letra2","letra3","letra4","letra5","letra6","letra7","letra8",
			"letra9","letra10","t_impresion","t_impresion_papel","t_impresion_etiq","formato_papel",
			"formato_etiq_conti","formato_etiq_ssepa","formato_etiq_csepa","barcode_prod","barcode_ticket",
			"largo_1","ancho_1","separacion_1","largo_2","ancho_2","separacion_2","largo_3","ancho_3",
			"separacion_3","tipoimp"};

		#region Constructores
		public WBASC(int x, int y, int ventana)
		{
			Conectar_Basculas();
			InitializeComponent();
			this.Location = new Point(x, y);
			this.TransparencyKey = Color.Empty;
			this.Tag = Global.M_Error[144, Global.idioma].ToString();
			if (Global.idioma != 0)
			{
				this.Text = "Scales";
				label1.Text = "Number";
				label2.Text = "Name";
				label3.Text = "Serial number";
				label4.Text = "IP address";
				label5.Text = "Gateway";
				label6.Text = "Capacity";
				label7.Text = "Minimum division";
				label8.Text = "Connection";
				label9.Text = "Baud rate";
				tipo_conect.Items[0] = "Network";
				baud.Items[0] = "None";
			}
			if (Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count > 0)
				dtGBasculas.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
			cmBasculas = (CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];
			dtGBasculas.CurrentCellChanged += new EventHandler(dtGBasculas_CurrentCell);
			numBas.KeyDown += new KeyEventHandler(numBas_KeyDown);
			if (Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count > 0)
			{
				cmBasculas.Position = 0;
				Mostrar_Datos(0);
			}
			else
			{
				Nueva_Bascula();
			}
		}

		/// <summary>
		/// Used by NETWORK only to delete a scale: no window, only the connection.
		/// </summary>
		public WBASC()
		{
			Conectar_Basculas();
		}
		#endregion

		#region Datos
		private void Conectar_Basculas()
		{
			Conec.NombreTabla = "Basculas";
			Conec.CadenaSelect = "SELECT idbas,idgpo,ip,Getway,nombre,nserie,capacidad,div_minima,tipo_conect,baud FROM " +
				Conec.NombreTabla + " ORDER BY idbas";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			tabla.PrimaryKey = new DataColumn[] { tabla.Columns["idbas"] };
		}

		/// <summary>
		/// A command on an open connection whose ? parameters take valores, in order.
		/// </summary>
		public static OleDbCommand Comando(OleDbConnection cn, string sql, params object[] valores)
		{
			OleDbCommand cmd = new OleDbCommand(sql, cn);
			for (int i = 0; i < valores.Length; i++)
			{
				OleDbParameter p = new OleDbParameter("p" + i, OleDbType.Variant);
				p.Value = valores[i];
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		/// <summary>
		/// Runs one statement with ? parameters; returns the number of rows it touched.
		/// </summary>
		public static int Ejecutar(string conexion, string sql, params object[] valores)
		{
			using (OleDbConnection cn = new OleDbConnection(conexion))
			{
				cn.Open();
				return Comando(cn, sql, valores).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Deletes the scale and what belongs to it: its PLUs and sellers (by idbas, as NETWORK's
		/// group move does) and its tares (by idbas and ip, since a group's tares carry the group
		/// number with ip 0.0.0.0).
		/// </summary>
		public void Borrar_Scale(int idbas, string ip)
		{
			Ejecutar(Conec.CadenaConexion, "DELETE FROM PLUs WHERE idbas = ?", (short)idbas);
			Ejecutar(Conec.CadenaConexion, "DELETE FROM Vendedores WHERE idbas = ?", (short)idbas);
			Ejecutar(Conec.CadenaConexion, "DELETE FROM Taras WHERE idbas = ? AND ip = ?", (short)idbas, ip);
			Ejecutar(Conec.CadenaConexion, "DELETE FROM Basculas WHERE idbas = ?", (short)idbas);
			DataRow fila = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find((short)idbas);
			if (fila != null)
			{
				fila.Delete();
				Conec.dbDataSet.AcceptChanges();
			}
		}

		private static int Numero(string texto)
		{
			return texto.Trim() == "" ? 0 : Convert.ToInt32(texto.Trim());
		}

		/// <summary>
		/// Checks the fields before a save. A message in txtStatus tells what is wrong.
		/// </summary>
		private bool Validar()
		{
			short id = 0;
			int n = -1;
			try
			{
				id = Convert.ToInt16(numBas.Text);
				Numero(capacidad.Text);
				Numero(div_minima.Text);
			}
			catch (Exception)
			{
				id = 0;
			}
			if (id <= 0) n = 95;
			else if (nserie.Text.Trim() == "") n = 93;
			else if (ip.Text.Trim() == "") n = 94;
			else
			{
				foreach (DataRow fila in Conec.dbDataSet.Tables[Conec.NombreTabla].Rows)
				{
					if (Convert.ToInt16(fila["idbas"]) == id) continue;
					if (string.Compare(fila["nserie"].ToString().Trim(), nserie.Text.Trim(), true) == 0) { n = 91; break; }
					if (fila["ip"].ToString().Trim() == ip.Text.Trim()) { n = 92; break; }
				}
			}
			if (n < 0) return true;
			this.txtStatus.ForeColor = Color.Red;
			this.txtStatus.Text = Global.M_Error[n, Global.idioma].ToString();
			return false;
		}

		private void Guardar_Bascula()
		{
			if (!Validar()) return;
			short id = Convert.ToInt16(numBas.Text);
			string serie = nserie.Text.Trim(), dirip = ip.Text.Trim();
			int cap = Numero(capacidad.Text), div = Numero(div_minima.Text);
			short tipo = (short)Math.Max(tipo_conect.SelectedIndex, 0), vel = (short)Math.Max(baud.SelectedIndex, 0);
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			DataRow fila = tabla.Rows.Find(id);
			try
			{
				if (fila == null)
				{
					string sql = "INSERT INTO Basculas (idbas,idgpo,ip,Getway,nombre,nserie,capacidad,div_minima,tipo_conect,baud,actualizado";
					string marcas = "?,?,?,?,?,?,?,?,?,?,?";
					object[] valores = new object[11 + columnas_config.Length];
					object[] datos = { id, 0, dirip, getway.Text.Trim(), nomBas.Text, serie, cap, div, tipo, vel, DateTime.Today };
					datos.CopyTo(valores, 0);
					for (int i = 0; i < columnas_config.Length; i++)
					{
						sql += "," + columnas_config[i];
						marcas += ",?";
						valores[11 + i] = (short)0;
					}
					Ejecutar(Conec.CadenaConexion, sql + ") VALUES (" + marcas + ")", valores);
					fila = tabla.NewRow();
					fila["idbas"] = id;
					fila["idgpo"] = 0;
					tabla.Rows.Add(fila);
					this.txtStatus.Text = Global.M_Error[5, Global.idioma].ToString();
				}
				else
				{
					Ejecutar(Conec.CadenaConexion, "UPDATE Basculas SET nombre = ?, nserie = ?, ip = ?, Getway = ?, capacidad = ?, " +
						"div_minima = ?, tipo_conect = ?, baud = ? WHERE idbas = ?",
						nomBas.Text, serie, dirip, getway.Text.Trim(), cap, div, tipo, vel, id);
					// PLUs, sellers and tares carry the scale's address too.
					if (fila["ip"].ToString() != dirip)
					{
						Ejecutar(Conec.CadenaConexion, "UPDATE PLUs SET ip = ? WHERE idbas = ?", dirip, id);
						Ejecutar(Conec.CadenaConexion, "UPDATE Vendedores SET ip = ? WHERE idbas = ?", dirip, id);
						Ejecutar(Conec.CadenaConexion, "UPDATE Taras SET ip = ? WHERE idbas = ? AND ip = ?", dirip, id, fila["ip"].ToString());
					}
					this.txtStatus.Text = Global.M_Error[4, Global.idioma].ToString();
				}
				fila["ip"] = dirip;
				fila["Getway"] = getway.Text.Trim();
				fila["nombre"] = nomBas.Text;
				fila["nserie"] = serie;
				fila["capacidad"] = cap;
				fila["div_minima"] = div;
				fila["tipo_conect"] = tipo;
				fila["baud"] = vel;
				Conec.dbDataSet.AcceptChanges();
				dtGBasculas.SetDataBinding(Conec.dbDataSet, Conec.NombreTabla);
				this.txtStatus.ForeColor = Color.Blue;
				cmBasculas.Position = tabla.Rows.IndexOf(fila);
			}
			catch (Exception ex)
			{
				Conec.dbDataSet.RejectChanges();
				this.txtStatus.ForeColor = Color.Red;
				this.txtStatus.Text = ex.Message;
			}
		}

		private void Nueva_Bascula()
		{
			int maximo = 0;
			foreach (DataRow fila in Conec.dbDataSet.Tables[Conec.NombreTabla].Rows)
			{
				maximo = Math.Max(maximo, Convert.ToInt32(fila["idbas"]));
			}
			numBas.Text = (maximo + 1).ToString();
			nomBas.Text = "";
			nserie.Text = "";
			ip.Text = "";
			getway.Text = "";
			capacidad.Text = "";
			div_minima.Text = "";
			tipo_conect.SelectedIndex = 0;
			baud.SelectedIndex = 0;
			nomBas.Focus();
		}

		private void Mostrar_Datos(int pos)
		{
			if (pos < 0 || pos >= Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Count) return;
			DataRow fila = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows[pos];
			numBas.Text = fila["idbas"].ToString();
			nomBas.Text = fila["nombre"].ToString();
			nserie.Text = fila["nserie"].ToString();
			ip.Text = fila["ip"].ToString();
			getway.Text = fila["Getway"].ToString();
			capacidad.Text = fila["capacidad"].ToString();
			div_minima.Text = fila["div_minima"].ToString();
			int t = fila["tipo_conect"] == DBNull.Value ? 0 : Convert.ToInt32(fila["tipo_conect"]);
			int b = fila["baud"] == DBNull.Value ? 0 : Convert.ToInt32(fila["baud"]);
			tipo_conect.SelectedIndex = t < tipo_conect.Items.Count ? t : 0;
			baud.SelectedIndex = b < baud.Items.Count ? b : 0;
		}
		#endregion

		#region Eventos
		private void dtGBasculas_CurrentCell(object sender, EventArgs e)
		{
			cmBasculas.Position = dtGBasculas.CurrentCell.RowNumber;
			Mostrar_Datos(cmBasculas.Position);
		}

		private void numBas_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert) Nueva_Bascula();
			if (e.KeyCode == Keys.Enter) nomBas.Focus();
		}

		private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			this.txtStatus.ForeColor = Color.Black;
			this.txtStatus.Text = "";
			switch (toolBar1.Buttons.IndexOf(e.Button))
			{
				case 0: //Nueva
					Nueva_Bascula();
					break;
				case 1: //Guardar
					Guardar_Bascula();
					break;
				case 2: //Borrar
					if (Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt16(Numero(numBas.Text))) == null)
					{
						this.txtStatus.ForeColor = Color.Blue;
						this.txtStatus.Text = Global.M_Error[2, Global.idioma].ToString();
						break;
					}
					if (MessageBox.Show(Global.M_Error[100, Global.idioma].ToString(), "", MessageBoxButtons.YesNo,
						MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						try
						{
							Borrar_Scale(Convert.ToInt16(numBas.Text), ip.Text.Trim());
							this.txtStatus.ForeColor = Color.Blue;
							this.txtStatus.Text = Global.M_Error[3, Global.idioma].ToString();
							Mostrar_Datos(cmBasculas.Position);
						}
						catch (Exception ex)
						{
							this.txtStatus.ForeColor = Color.Red;
							this.txtStatus.Text = ex.Message;
						}
					}
					break;
				case 4: //Cancelar
					Mostrar_Datos(cmBasculas.Position);
					this.txtStatus.ForeColor = Color.Blue;
					this.txtStatus.Text = Global.M_Error[7, Global.idioma].ToString();
					break;
				case 5: //Anterior
					if (cmBasculas.Position > 0) cmBasculas.Position--;
					else this.txtStatus.Text = Global.M_Error[1, Global.idioma].ToString();
					Mostrar_Datos(cmBasculas.Position);
					break;
				case 6: //Siguiente
					if (cmBasculas.Position < cmBasculas.Count - 1) cmBasculas.Position++;
					else this.txtStatus.Text = Global.M_Error[0, Global.idioma].ToString();
					Mostrar_Datos(cmBasculas.Position);
					break;
				case 8: //Salir
					Conec.Desconectar();
					this.Close();
					break;
			}
		}
		#endregion
	}
}
