namespace SCALENET
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public partial class WCONFIG : Form
	{
		/// <summary>
		/// Configuration of the selected scale (or group), a popup over NETWORK's panel at x, y of
		/// ancho x alto. venta 3 shows what was just read from the scale (recibe.txt); any other
		/// value shows the defaults, then the stored configuration of the scale. A group shows
		/// that of its first scale, since its configuration is saved into each of its scales.
		/// </summary>
		public WCONFIG(int x, int y, int venta, int ancho, int alto)
		{
			G = new Global();
			Conec = new ADOutil();
			InitializeComponent();
			cb_xticket = new RadioButton[] { cb_xticket0, cb_xticket1, cb_xticket2, cb_xticket3, cb_xticket4 };
			cb_xprod = new RadioButton[] { cb_xprod0, cb_xprod1, cb_xprod2, cb_xprod3, cb_xprod4 };
			formato_csep = new RadioButton[] { formato_csep0, formato_csep1, formato_csep2 };
			formato_ssep = new RadioButton[] { formato_ssep0, formato_ssep1, formato_ssep2 };
			formato_continua = new RadioButton[] { formato_continua0, formato_continua1, formato_continua2 };
			formato_papel = new RadioButton[] { formato_papel0, formato_papel1, formato_papel2 };
			tipoimpresion_continua = new RadioButton[] { tipoimpresion_continua0, tipoimpresion_continua1, tipoimpresion_continua2 };
			Tipoimpresion_papel = new RadioButton[] { Tipoimpresion_papel0, Tipoimpresion_papel1, Tipoimpresion_papel2 };
			tipo_papel = new RadioButton[] { tipo_papel0, tipo_papel1, tipo_papel2, tipo_papel3 };
			texto_encabezado = new TextBox[] { texto_encabezado1, texto_encabezado2, texto_encabezado3, texto_encabezado4,
				texto_encabezado5, texto_encabezado6, texto_encabezado7, texto_encabezado8, texto_encabezado9, texto_encabezado10 };
			tamano_encabezado = new ComboBox[] { tamano_encabezado1, tamano_encabezado2, tamano_encabezado3, tamano_encabezado4,
				tamano_encabezado5, tamano_encabezado6, tamano_encabezado7, tamano_encabezado8, tamano_encabezado9, tamano_encabezado10 };
			alineacion_encabezado = new ComboBox[] { alineacion_encabezado1, alineacion_encabezado2, alineacion_encabezado3,
				alineacion_encabezado4, alineacion_encabezado5, alineacion_encabezado6, alineacion_encabezado7,
				alineacion_encabezado8, alineacion_encabezado9, alineacion_encabezado10 };
			// Index as in button_Click: 0 label with separator, 1 without, 2 continuous, 3 paper.
			ver = new ControlArray(button4, button3, button2, button1);
			// Alignment items in the order of the stored codes C, I, D; index 3 is none.
			object[] alineaciones = Global.idioma == 0
				? new object[] { "Centrado", "Izquierda", "Derecha", "Ninguna" }
				: new object[] { "Center", "Left", "Right", "None" };
			for (int j = 0; j < 10; j++)
			{
				alineacion_encabezado[j].Items.AddRange(alineaciones);
				for (int t = 0; t < 10; t++)
				{
					tamano_encabezado[j].Items.Add(t.ToString());
				}
			}
			button1.Click += new EventHandler(button_Click);
			button2.Click += new EventHandler(button_Click);
			button3.Click += new EventHandler(button_Click);
			button4.Click += new EventHandler(button_Click);
			for (int i = 0; i < cb_xprod.Length; i++)
			{
				cb_xprod[i].Click += new EventHandler(cb_xprod_Click);
			}
			// The print media lie in four group boxes: a click on one clears the other three.
			foreach (RadioButton medio in tipo_papel)
			{
				medio.Click += delegate(object o, EventArgs a) { foreach (RadioButton r in tipo_papel) r.Checked = r == o; };
			}
			this.Location = new Point(x + 10, y + 50);
			this.Size = new Size(ancho - 3, alto - 5);
			this.TransparencyKey = Color.Empty;
			this.IDBas.Text = Global.nidbas.ToString();
			this.Nserie.Text = Global.Nserie;
			this.IPaddress.Text = NETWORK.txtRemotoIP2;

			Conec.NombreTabla = "Basculas";
			Conec.CadenaSelect = "SELECT * FROM " + Conec.NombreTabla + " ORDER BY idbas";
			Conec.Conectar(Conec.ArchivoDatos, Conec.CadenaSelect, Conec.NombreTabla);
			DataTable tabla = Conec.dbDataSet.Tables[Conec.NombreTabla];
			tabla.PrimaryKey = new DataColumn[] { tabla.Columns["idbas"] };
			cmRegister = (CurrencyManager)this.BindingContext[Conec.dbDataSet, Conec.NombreTabla];

			inicio(venta);
			if (venta != 3)
			{
				string id = IDBas.Text;
				if (Convert.ToInt16(NETWORK.GrupoRemoto) != 0 && NETWORK.txtRemotoIP2 == "0.0.0.0")
				{
					id = "";
					for (int i = 0; i < NETWORK.Lista_Basc.Length && id == ""; i++)
					{
						if (NETWORK.Lista_Basc[i].gpo == Convert.ToInt16(NETWORK.GrupoRemoto) && NETWORK.Lista_Basc[i].nserie != "")
						{
							id = NETWORK.Lista_Basc[i].idbas;
						}
					}
				}
				if (id != "" && tabla.Rows.Find(Convert.ToInt16(id)) != null)
				{
					try
					{
						cmRegister.Position = tabla.Rows.IndexOf(tabla.Rows.Find(Convert.ToInt16(id)));
						Mostrar_Datos(cmRegister.Position, id);
					}
					catch (Exception e)
					{
						this.txtStatus.Text = e.Message;
					}
				}
			}
		}

		#region Eventos de los controles
		private void contraste_etiq_Scroll(object sender, ScrollEventArgs e)
		{
			ver_contraste2.Text = e.NewValue.ToString();
		}

		private void contraste_papel_Scroll(object sender, ScrollEventArgs e)
		{
			ver_contraste1.Text = e.NewValue.ToString();
		}

		/// <summary>
		/// A password can be asked for discounts only while they are allowed.
		/// </summary>
		private void permitir_descuentos_CheckedChanged(object sender, EventArgs e)
		{
			password_descuentos.Enabled = permitir_descuentos.Checked;
			if (!permitir_descuentos.Checked)
			{
				password_descuentos.Checked = false;
			}
		}

		private void permitir_devoluciones_CheckedChanged(object sender, EventArgs e)
		{
			password_devoluciones.Enabled = permitir_devoluciones.Checked;
			if (!permitir_devoluciones.Checked)
			{
				password_devoluciones.Checked = false;
			}
		}

		/// <summary>
		/// The label has 10 header lines, so 0 to 10 of them can be printed.
		/// </summary>
		private void texto_numenca_LostFocus(object sender, EventArgs e)
		{
			Validar_Numero(texto_numenca, 10, 97);
		}

		private void texto_numing_LostFocus(object sender, EventArgs e)
		{
			Validar_Numero(texto_numing, short.MaxValue, 98);
		}

		private void texto_codigoxticket_LostFocus(object sender, EventArgs e)
		{
			G.user_codigoxticket = texto_codigoxticket.Text;
		}

		/// <summary>
		/// A box that must hold a whole number from 0 to maximo: otherwise it goes back to 0 and
		/// message n is shown in the status line.
		/// </summary>
		private void Validar_Numero(TextBox caja, int maximo, int n)
		{
			int valor;
			try
			{
				valor = Convert.ToInt32(caja.Text.Trim());
			}
			catch (Exception)
			{
				valor = -1;
			}
			if (valor < 0 || valor > maximo)
			{
				caja.Text = "0";
				this.txtStatus.Text = Global.M_Error[n, Global.idioma].ToString();
			}
		}
		#endregion

		#region Gravar
		private static string Marcado(RadioButton[] opciones)
		{
			for (int i = 0; i < opciones.Length; i++)
			{
				if (opciones[i].Checked) return i.ToString();
			}
			return "0";
		}

		/// <summary>
		/// Takes the configuration shown into G, the reverse of inicio, for Guardar_Config and
		/// Gravar_Archivo.
		/// </summary>
		private void Gravar_Config(string ip, string nserie)
		{
			G.MyDateShort = DateTime.Now;
			G.user_scroll = texto_scroll.Text;
			G.user_prefijo = texto_prefijo.Text;
			G.user_depto = texto_depto.Text;
			G.user_numing = texto_numing.Text;
			G.user_numenca = texto_numenca.Text;
			G.user_formato.numenca = texto_numenca.Text;
			G.user_contrasteetiqueta = contraste_etiqueta.Value.ToString();
			G.user_contrastepapel = contraste_papel.Value.ToString();
			G.user_vendedores = vendedores.Checked ? "1" : "0";
			G.user_varios = varios.Checked ? "1" : "0";
			G.user_llave = llave.Checked ? "1" : "0";
			G.user_locked = pfacil.Checked ? "1" : "0";
			G.user_cartucho = cartucho.Checked ? "1" : "0";
			// 0 = not allowed, 1 = allowed, 2 = allowed with a password.
			G.user_descuentos = !permitir_descuentos.Checked ? "0" : (password_descuentos.Checked ? "2" : "1");
			G.user_devoluciones = !permitir_devoluciones.Checked ? "0" : (password_devoluciones.Checked ? "2" : "1");
			G.user_despass = password_descuentos.Checked ? "1" : "0";
			G.user_devpass = password_devoluciones.Checked ? "1" : "0";
			string[] centrado = { "C", "I", "D" };
			for (int j = 0; j <= 9; j++)
			{
				G.user_headers[j].texto = texto_encabezado[j].Text;
				G.user_headers[j].tam = Math.Max(tamano_encabezado[j].SelectedIndex, 0).ToString();
				int a = alineacion_encabezado[j].SelectedIndex;
				G.user_headers[j].centrado = (a >= 0 && a < 3) ? centrado[a] : "";
			}
			G.user_formato.medio_imp = Marcado(tipo_papel);
			G.user_formato.for_papel_tipoimpre = Marcado(Tipoimpresion_papel);
			G.user_formato.for_econt_tipoimpre = Marcado(tipoimpresion_continua);
			G.user_formato.for_papel = Marcado(formato_papel);
			G.user_formato.for_econt = Marcado(formato_continua);
			G.user_formato.for_ess = Marcado(formato_ssep);
			G.user_formato.for_ecs = Marcado(formato_csep);
			G.user_formato.codigo_xprod = Marcado(cb_xprod);
			G.user_formato.codigo_ticket = Marcado(cb_xticket);
			G.user_tpeso = texto_tpeso.Text;
			G.user_tprecio = texto_tprecio.Text;
			G.user_ttotal = texto_ttotal.Text;
			G.user_tfecha = texto_tfecha.Text;
			G.user_tfechacad = texto_tfechacad.Text;
			G.user_tvendedor = texto_tvendedor.Text;
			G.user_tadicional = texto_tadicional.Text;
			G.user_codigoxprod = texto_codigoxprod.Text;
			G.user_codigoxticket = texto_codigoxticket.Text;
			G.user_password = texto_password.Text;
			G.user_supervisor = Texto_supervisor.Text;
		}

		private string Campo(string valor)
		{
			return G.validar_salida(valor == null ? "" : valor, 2) + '\t';
		}

		/// <summary>
		/// Writes the configuration in G to ejecuta.txt as the frames GC, Gt, GH, GF 1 to 3 and Gd,
		/// the same records, fields and order that Global.Cargar_configuracion reads from the
		/// scale's LC, Lt, LH, LF and Ld replies; each field ends in a tab.
		/// </summary>
		private void Gravar_Archivo()
		{
			using (StreamWriter sw = new StreamWriter(new FileStream(Global.appPath + @"\ejecuta.txt",
				FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
			{
				string[] c = { G.user_scroll, G.user_prefijo, G.user_depto, G.user_numing, G.user_numenca,
					G.user_contrasteetiqueta, G.user_contrastepapel, G.user_vendedores, G.user_varios, G.user_llave,
					G.user_locked, G.user_cartucho, G.user_formato.tipoimpresion, G.user_formato.medio_imp,
					G.user_formato.for_papel_tipoimpre, G.user_formato.for_econt_tipoimpre, G.user_formato.for_papel,
					G.user_formato.for_econt, G.user_formato.for_ess, G.user_formato.for_ecs, G.user_formato.codigo_xprod,
					G.user_formato.codigo_ticket, G.user_codigoxprod, G.user_codigoxprodnopesados, G.user_codigoxticket };
				G.frame = "000000GCXXXX";
				for (int i = 0; i < c.Length; i++) G.frame += Campo(c[i]);
				sw.WriteLine(G.frame);

				string[] t = { G.user_tpeso, G.user_tprecio, G.user_ttotal, G.user_tfecha, G.user_tfechacad,
					G.user_tvendedor, G.user_tadicional };
				G.frame = "000000GtXXXX";
				for (int i = 0; i < t.Length; i++) G.frame += Campo(t[i]);
				sw.WriteLine(G.frame);

				G.frame = "000000GHXXXX";
				for (int j = 0; j < 10; j++)
				{
					G.frame += Campo(G.user_headers[j].texto) + Campo(G.user_headers[j].tam) + Campo(G.user_headers[j].centrado);
				}
				sw.WriteLine(G.frame);

				string[] posdef = { Global.user_formato1_posdef, Global.user_formato2_posdef, Global.user_formato3_posdef };
				string[] possize = { Global.user_formato1_possize, Global.user_formato2_possize, Global.user_formato3_possize };
				for (int n = 0; n < 3; n++)
				{
					G.frame = (n + 1).ToString().PadLeft(6, '0') + "GFXXXX" + Campo(Global.user_formato2.ancho_medio[n]) +
						Campo(Global.user_formato2.largo_medio[n]) + Campo(Global.user_formato2.separacion_medio[n]) +
						Campo(posdef[n]) + Campo(possize[n]);
					sw.WriteLine(G.frame);
				}

				string[] d = { G.user_descuentos, G.user_devoluciones, G.user_despass, G.user_devpass, G.user_password,
					G.user_supervisor };
				G.frame = "000000GdXXXX";
				for (int i = 0; i < d.Length; i++) G.frame += Campo(d[i]);
				sw.WriteLine(G.frame);
			}
		}
		#endregion
	}
}
