/*
 * Drives the scale windows (WBASC, WCONFIG, Preview, AsigPLU, AsigAGENT, WPLUs, WTARAS and
 * NETWORK) against a fresh copy of Database.mdb and checks the rows, files and window state they
 * leave. Most tests start from BaseDatos.Copiar or Una_Bascula, which point Global at a new folder
 * and database and select scale 1 the way NETWORK does. Private handlers and fields are reached
 * through Ayuda, and Mensajes gathers the message texts shown while it is open. Results are read
 * back with MaestrosTests.Dato, which gives null when no row matches. Since Global and NETWORK
 * hold static state, each test first sets every static it depends on.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>
	/// Scales: the WBASC window (Administración, básculas) and NETWORK's delete.
	/// </summary>
	public class BasculasTests
	{
		/// <summary>
		/// Reads the private txtStatus label, looked up on Baseform.Form1 where it is declared, so
		/// it works for any window derived from that form, such as WBASC.
		/// </summary>
		private static string Estado(Form forma)
		{
			return ((Label)typeof(Baseform.Form1).GetField("txtStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forma)).Text;
		}

		/// <summary>
		/// Fills WBASC's fields for a new scale and saves it; capacity 30 and minimum division 5
		/// are fixed. conexion and baud are list positions: scale 2 is saved with 1 and 2, and the
		/// table then holds tipo_conect 1 and baud 2, so the columns store the indices.
		/// </summary>
		private static void Capturar(WBASC w, string numero, string serie, string ip, int conexion, int baud)
		{
			Ayuda.Llamar(w, "Nueva_Bascula");
			w.numBas.Text = numero;
			w.nomBas.Text = "Mostrador " + numero;
			w.nserie.Text = serie;
			w.ip.Text = ip;
			w.capacidad.Text = "30";
			w.div_minima.Text = "5";
			w.tipo_conect.SelectedIndex = conexion;
			w.baud.SelectedIndex = baud;
			Ayuda.Llamar(w, "Guardar_Bascula");
		}

		[Fact]
		public void Alta_cambio_y_baja_de_basculas_de_red_y_serie()
		{
			// Each test gets its own folder and database copy, so rows from other tests never add
			// to the counts asserted here.
			BaseDatos.Copiar();
			WBASC w = new WBASC(10, 10, 1);
			Capturar(w, "1", "A100", "127.0.0.1", 0, 0);
			Capturar(w, "2", "S200", "127.0.0.2", 1, 2);
			// Two captures, two rows; a capture with a repeated serial would leave the count
			// lower, as the last test shows.
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Basculas")));
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT tipo_conect FROM Basculas WHERE idbas = 2")));
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT baud FROM Basculas WHERE idbas = 2")));
			// WCONFIG reads these with Convert.ToInt16: a new scale has them.
			Assert.Equal(0, Convert.ToInt32(MaestrosTests.Dato("SELECT letra10 FROM Basculas WHERE idbas = 1")));

			// Change: the name of scale 1.
			Ayuda.Llamar(w, "Mostrar_Datos", 0);
			// The rename is saved over the row that Mostrar_Datos loaded; the count of 1 at the
			// end (two rows, one deleted) shows that this save made no third row.
			w.nomBas.Text = "Carnes";
			Ayuda.Llamar(w, "Guardar_Bascula");
			Assert.Equal("Carnes", MaestrosTests.Dato("SELECT nombre FROM Basculas WHERE idbas = 1"));
			w.Close();

			// Delete as NETWORK does: the scale goes with its PLUs, sellers and tares.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO PLUs (indice,idbas,ip,codigo,numplu) VALUES (1,2,'127.0.0.2',5,5)");
			// Rows in the three dependent tables are keyed by the scale's idbas and ip, the same
			// pair Borrar_Scale receives.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Vendedores (indice,idbas,ip,numero) VALUES (1,2,'127.0.0.2',3)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Taras (idbas,ip,tara1) VALUES (2,'127.0.0.2',10)");
			// A window built with no arguments is enough to run the delete, as NETWORK does.
			new WBASC().Borrar_Scale(2, "127.0.0.2");
			Assert.Null(MaestrosTests.Dato("SELECT idbas FROM Basculas WHERE idbas = 2"));
			Assert.Equal(0, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM PLUs")));
			Assert.Equal(0, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Vendedores")));
			Assert.Equal(0, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Taras")));
			// Scale 1 is still there: the delete touched only the idbas and ip it was given.
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Basculas")));
		}

		[Fact]
		public void La_barra_no_tapa_el_panel_de_la_bascula()
		{
			BaseDatos.Copiar();
			WBASC w = new WBASC(10, 10, 1);
			// The window is shown before the bounds are compared, so docked controls have had
			// their layout applied.
			w.Show();
			Control panel = w.numBas.Parent;
			foreach (Control c in w.Controls)
				Assert.True(c == panel || !c.Bounds.IntersectsWith(panel.Bounds), c.Name);
			w.Close();
		}

		/// <summary>
		/// Scale 1 (127.0.0.1, serial A100) made through WBASC and selected as NETWORK selects it.
		/// </summary>
		private static void Una_Bascula()
		{
			BaseDatos.Copiar();
			WBASC w = new WBASC(10, 10, 1);
			Capturar(w, "1", "A100", "127.0.0.1", 0, 0);
			w.Close();
			// These statics are what the windows opened next read to know the target; they are set
			// on every call because tests share Global and NETWORK.
			Global.nidbas = 1;
			Global.Nserie = "A100";
			Global.P_COMM = "";
			NETWORK.txtRemotoIP2 = "127.0.0.1";
			NETWORK.GrupoRemoto = "0";
			// An empty list of scales clears the group members that an earlier test may have left,
			// so only scale 1 is affected.
			NETWORK.Lista_Basc = new Global.lbasc[0];
		}

		[Fact]
		public void La_configuracion_cambiada_queda_en_la_base_y_en_ejecuta()
		{
			Una_Bascula();
			WCONFIG c = new WCONFIG(0, 0, 2, 700, 520);
			Ayuda.Campo<TextBox>(c, "texto_scroll").Text = "Bienvenidos";
			Ayuda.Campo<CheckBox>(c, "vendedores").Checked = true;
			Ayuda.Campo<TextBox[]>(c, "texto_encabezado")[0].Text = "CARNES";
			// Alignment index 2 is stored as "D" in align1, as asserted below.
			Ayuda.Campo<ComboBox[]>(c, "alineacion_encabezado")[0].SelectedIndex = 2;
			Ayuda.Campo<RadioButton[]>(c, "formato_papel")[2].Checked = true;
			// The paper format's button shows that format in Preview.
			typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ayuda.Campo<Button>(c, "button1"), new object[] { EventArgs.Empty });
			// The preview opens as a form owned by WCONFIG, which is how the test finds and closes
			// it.
			Assert.Single(c.OwnedForms);
			Assert.IsType<Preview>(c.OwnedForms[0]);
			c.OwnedForms[0].Close();
			// What the toolbar's save button runs for a single scale, before it asks to send.
			Ayuda.Llamar(c, "Gravar_Config", "127.0.0.1", "A100");
			Ayuda.Llamar(c, "Gravar_Archivo");
			Ayuda.Llamar(c, "Guardar_Config", "127.0.0.1", "1", "( idbas = 1)");
			c.Close();
			Assert.Equal("Bienvenidos", MaestrosTests.Dato("SELECT t_scroll FROM Basculas WHERE idbas = 1"));
			// Checked boxes are stored as 1.
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT u_vendedores FROM Basculas WHERE idbas = 1")));
			Assert.Equal("CARNES", MaestrosTests.Dato("SELECT encabezado1 FROM Basculas WHERE idbas = 1"));
			Assert.Equal("D", MaestrosTests.Dato("SELECT align1 FROM Basculas WHERE idbas = 1"));
			// The third paper-format button gives 2 in the column, the button's index.
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT formato_papel FROM Basculas WHERE idbas = 1")));

			// The frames are those the scale's replies carry: read back as a reply, they give the
			// same configuration.
			string[] lineas = System.IO.File.ReadAllLines(Global.appPath + "\\ejecuta.txt");
			for (int i = 0; i < lineas.Length; i++)
				lineas[i] = lineas[i].Substring(0, 6) + "L" + lineas[i].Substring(7);
			System.IO.File.WriteAllLines(Global.appPath + "\\recibe.txt", lineas);
			Global g = new Global();
			// Cargar_configuracion parses recibe.txt, written just above, so the asserts compare a
			// round trip through the reply format with what was typed.
			g.Cargar_configuracion();
			Assert.Equal("Bienvenidos", g.user_scroll);
			// The parsed values are strings, so the checked box reads "1" and the paper format
			// "2".
			Assert.Equal("1", g.user_vendedores);
			Assert.Equal("CARNES", g.user_headers[0].texto);
			Assert.Equal("D", g.user_headers[0].centrado);
			Assert.Equal("2", g.user_formato.for_papel);

			// Opened again, the window shows what was saved.
			c = new WCONFIG(0, 0, 2, 700, 520);
			Assert.Equal("Bienvenidos", Ayuda.Campo<TextBox>(c, "texto_scroll").Text);
			Assert.True(Ayuda.Campo<RadioButton[]>(c, "formato_papel")[2].Checked);
			c.Close();
		}

		[Fact]
		public void El_medio_de_impresion_cambia_con_un_clic()
		{
			Una_Bascula();
			WCONFIG c = new WCONFIG(0, 0, 2, 700, 520);
			RadioButton[] medio = Ayuda.Campo<RadioButton[]>(c, "tipo_papel");
			// The first print medium is checked when nothing has been saved yet.
			Assert.True(medio[0].Checked);
			// Clicking the second button is the only change; the save below stores its index, 1,
			// in t_impresion.
			typeof(RadioButton).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(medio[1], new object[] { EventArgs.Empty });
			Ayuda.Llamar(c, "Gravar_Config", "127.0.0.1", "A100");
			Ayuda.Llamar(c, "Guardar_Config", "127.0.0.1", "1", "( idbas = 1)");
			c.Close();
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT t_impresion FROM Basculas WHERE idbas = 1")));
		}

		[Fact]
		public void Un_campo_junto_al_encabezado_lo_quita_de_la_fila()
		{
			// The first user format, empty; the header takes a whole row.
			Global.user_formato1_posdef = new string('.', 60);
			Global.user_formato1_possize = new string('.', 60);
			Preview p = new Preview("2");
			p.Show();
			Label[] celdas = Ayuda.Campo<Label[]>(p, "Label1");
			ListBox campos = Ayuda.Campo<ListBox>(p, "List2");
			// A right press on a cell and then a pick in List2 places a field in that cell: cell 3
			// takes item 0 first.
			Ayuda.Llamar(p, "Label1_MouseDown", celdas[3], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			campos.SelectedIndex = 0;
			// The price in the middle cell of that row.
			Ayuda.Llamar(p, "Label1_MouseDown", celdas[4], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			// Item 5 goes into cell 4, which then shows message 235's text while cell 3 is
			// emptied, as the asserts expect.
			campos.SelectedIndex = 5;
			Assert.Equal("", celdas[3].Text);
			Assert.Equal(Global.M_Error[235, Global.idioma], celdas[4].Text);
			p.Close();
		}

		[Fact]
		public void Medidas_que_no_son_numero_toman_el_limite_al_dejarlas()
		{
			Global.user_formato1_posdef = new string('.', 60);
			Global.user_formato1_possize = new string('.', 60);
			// The three first-format measures are saved here and put back at the end because the
			// accept below writes them into static Global state.
			string[] medidas = { Global.user_formato2.ancho_medio[0], Global.user_formato2.largo_medio[0], Global.user_formato2.separacion_medio[0] };
			Preview p = new Preview("2");
			p.Show();
			string[] cajas = { "Text1", "Text2", "Text3" };
			foreach (string caja in cajas)
			{
				// Text2 gets a non-number and the others are left empty; each box's LostFocus
				// handler is then run as if the user had left it.
				Ayuda.Campo<TextBox>(p, caja).Text = caja == "Text2" ? "x" : "";
				Ayuda.Llamar(p, caja + "_LostFocus", null, EventArgs.Empty);
			}
			// Accepted: the width, length and spacing of the first format are the limits.
			Ayuda.Llamar(p, "button1_Click", null, EventArgs.Empty);
			Assert.Equal("56", Global.user_formato2.ancho_medio[0]);
			Assert.Equal("250", Global.user_formato2.largo_medio[0]);
			Assert.Equal("10", Global.user_formato2.separacion_medio[0]);
			Global.user_formato2.ancho_medio[0] = medidas[0];
			Global.user_formato2.largo_medio[0] = medidas[1];
			Global.user_formato2.separacion_medio[0] = medidas[2];
		}

		private static void Articulos()
		{
			// Two articles of department 7 and group 2: 501 at 89.5 with PLU number 11, and 502 at
			// 75 with PLU number 12. The tests below count on this order and on these prices.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Articulos (codigo,nombre,precio,impuesto,fcad,grupo,depto,tipoplu,actualizado,numplu,user1,user2,user3,ingredientes) " +
				"VALUES (501,'Bistec',89.5,0,3,2,7,'1','2026-01-02',11,0,0,0,0)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Articulos (codigo,nombre,precio,impuesto,fcad,grupo,depto,tipoplu,actualizado,numplu,user1,user2,user3,ingredientes) " +
				"VALUES (502,'Chuleta',75,0,3,2,7,'1','2026-01-02',12,0,0,0,0)");
		}

		[Fact]
		public void Articulos_asignados_como_PLUs_y_un_PLU_editado()
		{
			Una_Bascula();
			Articulos();
			AsigPLU a = new AsigPLU(0, 0, 700, 520);
			// Button 1 fills lsVart with the articles that can be copied.
			Ayuda.Boton(a, 1);
			ListView art = Ayuda.Campo<ListView>(a, "lsVart");
			Assert.Equal(2, art.Items.Count);
			foreach (ListViewItem i in art.Items) i.Selected = true;
			// What button 1 runs once the copy is confirmed.
			Ayuda.Llamar(a, "CopiarTodo", 0);
			// The PLU frame carries department (7) before group (2), as WARTI and the LP reader do.
			string[] campos = ((string)Ayuda.Llamar(a, "GravarPLU_Archivo", 0)).Split('\t');
			Assert.Equal("501", campos[5]);
			Assert.Equal("7", campos[6]);
			Assert.Equal("2", campos[7]);
			a.Close();
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM PLUs WHERE idbas = 1 AND ip = '127.0.0.1'")));
			// Copied second, article 502 gets PLU index 2.
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT indice FROM PLUs WHERE codigo = 502")));

			// One PLU edited in WPLUs, opened as AsigPLU opens it (the window shows itself).
			Global.nind = 2;
			// The timer is started before the constructor because WPLUs shows itself from inside
			// it; the tick, run by the message loop while that window is up, finds it in
			// OpenForms, edits it, saves and closes it, and only then does the constructor return.
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += delegate
			{
				// Stopped first so the handler runs once even if the window takes longer than one
				// tick.
				t.Stop();
				foreach (Form f in Application.OpenForms)
				{
					WPLUs w = f as WPLUs;
					if (w == null) continue;
					Assert.Equal("502", w.codig.Text);
					w.numplu.Text = "42";
					Ayuda.Llamar(w, "Save_PLUs");
					w.Close();
					break;
				}
			};
			t.Start();
			new WPLUs(10, 10, 2, null);
			Assert.Equal(42, Convert.ToInt32(MaestrosTests.Dato("SELECT numplu FROM PLUs WHERE idbas = 1 AND indice = 2")));
			// PLU 1 keeps its number 11: only the edited index changed.
			Assert.Equal(11, Convert.ToInt32(MaestrosTests.Dato("SELECT numplu FROM PLUs WHERE idbas = 1 AND indice = 1")));
		}

		[Fact]
		public void Articulos_copiados_llenan_el_hueco_de_indices_sin_repetir_ni_mezclar_PLUs()
		{
			Una_Bascula();
			Articulos();
			// PLUs 1 and 3 on the scale (articles 601 and 603); index 2 is free.
			for (int i = 1; i <= 3; i += 2)
			{
				WBASC.Ejecutar(Global.Conexion, "INSERT INTO Articulos (codigo,nombre,precio,impuesto,fcad,grupo,depto,tipoplu,actualizado,numplu,user1,user2,user3,ingredientes) " +
					"VALUES (?,'Lomo',50,0,3,2,7,'1','2026-01-02',?,0,0,0,0)", 600 + i, 20 + i);
				WBASC.Ejecutar(Global.Conexion, "INSERT INTO PLUs (indice,idbas,ip,idgpo,codigo,numplu,tararef,accesodirecto,idacceso,ingredientes) VALUES (?,1,'127.0.0.1',0,?,?,0,'0,00',0,0)", i, 600 + i, 20 + i);
			}
			AsigPLU a = new AsigPLU(0, 0, 700, 520);
			Ayuda.Boton(a, 1);
			ListView art = Ayuda.Campo<ListView>(a, "lsVart");
			// The first two list rows are articles 501 and 502, as the index asserts below
			// confirm.
			art.Items[0].Selected = true;
			art.Items[1].Selected = true;
			Ayuda.Llamar(a, "CopiarTodo", 0);
			// List row 1 is still PLU 3 in what is sent.
			Assert.StartsWith("000003\t23\t", (string)Ayuda.Llamar(a, "GravarPLU_Archivo", 1));
			a.Close();
			// The copy fills the free index 2 first, then goes past the highest used index, so 502
			// gets 4 rather than 3.
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT indice FROM PLUs WHERE codigo = 501")));
			Assert.Equal(4, Convert.ToInt32(MaestrosTests.Dato("SELECT indice FROM PLUs WHERE codigo = 502")));
		}

		[Fact]
		public void Ordenar_los_PLUs_por_una_columna_no_mezcla_lo_enviado()
		{
			Una_Bascula();
			Articulos();
			AsigPLU a = new AsigPLU(0, 0, 700, 520);
			a.Show();
			Ayuda.Boton(a, 1);
			foreach (ListViewItem i in Ayuda.Campo<ListView>(a, "lsVart").Items) i.Selected = true;
			Ayuda.Llamar(a, "CopiarTodo", 0);
			// By price (column 3) Chuleta, PLU 2, comes first, and row 0 sends it.
			Ayuda.Llamar(a, "lsVplu_ColumnClick", a.lsVplu, new ColumnClickEventArgs(3));
			Assert.Equal("2", a.lsVplu.Items[0].Text);
			Assert.StartsWith("000002\t12\t", (string)Ayuda.Llamar(a, "GravarPLU_Archivo", 0));
			a.Close();
		}

		[Fact]
		public void Borrar_un_PLU_de_un_grupo_deja_los_de_otros_grupos_y_la_lista_con_lo_enviado()
		{
			Una_Bascula();
			Articulos();
			// Group 1 holds PLUs 1 and 2, group 2 PLU 1, all with ip 0.0.0.0 as CopiarTodo stores them.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Grupo_PLUs (indice,idbas,ip,idgpo,codigo,numplu,tararef,accesodirecto,idacceso,ingredientes) " +
				"VALUES (1,1,'0.0.0.0',1,501,11,0,'0,00',0,0), (2,1,'0.0.0.0',1,502,12,0,'0,00',0,0), (1,2,'0.0.0.0',2,501,11,0,'0,00',0,0)");
			// The group ip and group "1" select group 1 in the same statics NETWORK sets, so
			// AsigPLU lists that group's PLUs.
			NETWORK.txtRemotoIP2 = "0.0.0.0";
			NETWORK.GrupoRemoto = "1";
			AsigPLU a = new AsigPLU(0, 0, 700, 520);
			// Delete with nothing selected does nothing.
			Ayuda.Llamar(a, "lsVplu_KeyDown", a.lsVplu, new KeyEventArgs(Keys.Delete));
			a.lsVplu.Items[0].Selected = true;
			// Deleting row 0 removes group 1's PLU 1; the list's new row 0 sends PLU 2, number 12.
			Ayuda.Llamar(a, "Borrar_Elemento", a.lsVplu);
			Assert.StartsWith("000002\t12\t", (string)Ayuda.Llamar(a, "GravarPLU_Archivo", 0));
			a.Close();
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Grupo_PLUs WHERE idgpo = 1")));
			// Group 2's PLU 1 has the same index and ip but another idgpo, and it stays.
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Grupo_PLUs WHERE idgpo = 2")));
		}

		[Fact]
		public void PLUs_asignados_en_espanol_se_abren_en_ingles()
		{
			// The thread culture is restored in finally so later tests on the same thread do not
			// run under the culture set here.
			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			try
			{
				Una_Bascula();
				Articulos();
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-MX");
				AsigPLU a = new AsigPLU(0, 0, 700, 520);
				Ayuda.Boton(a, 1);
				foreach (ListViewItem i in Ayuda.Campo<ListView>(a, "lsVart").Items) i.Selected = true;
				Ayuda.Llamar(a, "CopiarTodo", 0);
				a.Close();
				// setup.txt switched to en-US: the window opens, and the date is the day written.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
				using (Mensajes avisos = new Mensajes())
				{
					new AsigPLU(0, 0, 700, 520).Close();
					// No message is shown while the window opens under the other culture.
					Assert.Empty(avisos.textos);
				}
				// The stored date reads back as a DateTime equal to today.
				Assert.Equal(DateTime.Today, MaestrosTests.Dato("SELECT actualizado FROM PLUs WHERE indice = 1"));
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}

		[Fact]
		public void Vendedores_asignados_a_la_bascula()
		{
			Una_Bascula();
			// vendedor is the seller catalogue; Vendedores holds the sellers placed on each scale.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (3,'Ana')");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (4,'Luis')");
			AsigAGENT a = new AsigAGENT(0, 0, 700, 520);
			ListView disponibles = Ayuda.Campo<ListView>(a, "lsV2");
			Assert.Equal(2, disponibles.Items.Count);
			foreach (ListViewItem i in disponibles.Items) i.Selected = true;
			// What button 1 runs once the copy is confirmed.
			Ayuda.Llamar(a, "CopiarSeleccion");
			// lsV1 lists the scale's sellers after the copy.
			Assert.Equal(2, a.lsV1.Items.Count);
			a.Close();
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Vendedores WHERE idbas = 1 AND ip = '127.0.0.1'")));
			// Luis, copied second, gets index 2.
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT indice FROM Vendedores WHERE numero = 4")));
		}

		[Fact]
		public void Un_clic_en_la_barra_copia_los_vendedores_una_vez()
		{
			Una_Bascula();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (3,'Ana')");
			AsigAGENT a = new AsigAGENT(0, 0, 700, 520);
			a.Show();
			Ayuda.Campo<ListView>(a, "lsV2").Items[0].Selected = true;
			// Button 1 pressed as the toolbar raises it: one question, one copy.
			ToolBar barra = Ayuda.Campo<ToolBar>(a, "toolBar1");
			using (Mensajes avisos = new Mensajes())
			{
				// Invoking the protected OnButtonClick raises ButtonClick with button 1, as a
				// toolbar click does; exactly one message and one stored row show the copy ran
				// once.
				typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(barra, new object[] { new ToolBarButtonClickEventArgs(barra.Buttons[1]) });
				Assert.Single(avisos.textos);
			}
			a.Close();
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Vendedores WHERE idbas = 1")));
		}

		[Fact]
		public void Un_vendedor_que_ya_esta_en_la_bascula_copiado_de_nuevo_solo_se_avisa()
		{
			Una_Bascula();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (3,'Ana')");
			AsigAGENT a = new AsigAGENT(0, 0, 700, 520);
			Ayuda.Campo<ListView>(a, "lsV2").Items[0].Selected = true;
			Ayuda.Llamar(a, "CopiarSeleccion");
			a.Close();
			// Every seller of the catalogue is now on the scale; copied again, it is only reported.
			a = new AsigAGENT(0, 0, 700, 520);
			Ayuda.Campo<ListView>(a, "lsV2").Items[0].Selected = true;
			using (Mensajes avisos = new Mensajes())
			{
				Ayuda.Llamar(a, "CopiarSeleccion");
				Assert.Single(avisos.textos);
			}
			a.Close();
			// Still one row: the repeat was reported, not stored.
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Vendedores WHERE idbas = 1")));
		}

		[Fact]
		public void Vendedores_con_un_hueco_de_indices_y_teclas_abiertas_dos_veces()
		{
			Una_Bascula();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (3,'Ana')");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (4,'Luis')");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (5,'Eva')");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Vendedores (indice, idbas, ip, numero, accesodirecto, idacceso, idgpo) VALUES (1, 1, '127.0.0.1', 3, '0,00', 0, 0)");
			// Ana at index 1 and Luis at index 3 leave index 2 free.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Vendedores (indice, idbas, ip, numero, accesodirecto, idacceso, idgpo) VALUES (3, 1, '127.0.0.1', 4, '0,00', 0, 0)");
			// As at a start: no PLU window was opened before.
			AsigPLU.nbas2 = 0;
			AsigAGENT a = new AsigAGENT(0, 0, 700, 520);
			a.Show();
			// The frame that sending the sellers writes: each index once, with its own name.
			Ayuda.Llamar(a, "GravarAGE_Archivo", a.lsV1.Items.Count, 1);
			string trama = System.IO.File.ReadAllLines(Global.appPath + "\\ejecuta.txt")[0];
			// Every index up to 04 appears in order, and the free ones are sent with an empty
			// name: 01 Ana, 02 empty, 03 Luis, 04 empty.
			Assert.StartsWith("000000GVXXXX01\tAna\t02\t\t03\tLuis\t04\t\t", trama);
			// The key panel opened twice: one drop copies once.
			Ayuda.Boton(a, 3);
			Ayuda.Boton(a, 3);
			// Only Eva, seller 5, is selected for the drop.
			foreach (ListViewItem i in Ayuda.Campo<ListView>(a, "lsV2").Items) i.Selected = i.Text == "5";
			using (Mensajes avisos = new Mensajes())
			{
				DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.Text, "Copiar Vendedores"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
				// The drop is raised on lsV1 with the text format the handler takes as a seller
				// copy.
				typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(a.lsV1, new object[] { e });
				Assert.Empty(avisos.textos);
			}
			// A seller dropped on key 2 keeps it.
			Soltar(Ayuda.Campo<Acceso>(a, "acceso1"), 2, "V3");
			a.Close();
			// Ana and Luis plus Eva once make 3 rows, so the double opening of the key panel did
			// not copy twice.
			Assert.Equal(3, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Vendedores WHERE idbas = 1")));
			// "V3" named seller index 3, Luis, who now has idacceso 2.
			Assert.Equal(2, Convert.ToInt32(MaestrosTests.Dato("SELECT idacceso FROM Vendedores WHERE idbas = 1 AND indice = 3")));
		}

		/// <summary>
		/// Builds a drop of a Label carrying the given text and runs the key panel's
		/// acceso_DragDrop with the key's control as sender; tecla counts from 1 and the acceso
		/// array from 0. The DragEventArgs is returned so the caller can read Effect.
		/// </summary>
		private static DragEventArgs Soltar(Acceso teclado, int tecla, string texto)
		{
			Label etiqueta = new Label();
			etiqueta.Text = texto;
			DataObject datos = new DataObject("System.Windows.Forms.Label", etiqueta);
			DragEventArgs e = new DragEventArgs(datos, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Ayuda.Llamar(teclado, "acceso_DragDrop", teclado.acceso[tecla - 1], e);
			return e;
		}

		[Fact]
		public void PLUs_y_vendedores_en_las_teclas_de_acceso_directo()
		{
			Una_Bascula();
			Articulos();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero,nombre) VALUES (3,'Ana')");
			AsigAGENT v = new AsigAGENT(0, 0, 700, 520);
			Ayuda.Campo<ListView>(v, "lsV2").Items[0].Selected = true;
			Ayuda.Llamar(v, "CopiarSeleccion");
			v.Close();
			AsigPLU a = new AsigPLU(0, 0, 700, 520);
			Ayuda.Boton(a, 1);
			foreach (ListViewItem i in Ayuda.Campo<ListView>(a, "lsVart").Items) i.Selected = true;
			Ayuda.Llamar(a, "CopiarTodo", 0);
			// Button 3 shows the 72 keys; a PLU and a seller are dropped on free keys 10 and 11.
			Ayuda.Boton(a, 3);
			Acceso teclado = Ayuda.Campo<Acceso>(a, "acceso1");
			// After the copy, key 1 already reads P1.
			Assert.Equal("P1", teclado.acceso[0].Text);
			// Key 1 dropped on itself: nothing is asked, and no effect tells the drag to empty it.
			using (Mensajes avisos = new Mensajes())
			{
				// Effect stays None, so the drag source is not told to clear key 1.
				Assert.Equal(DragDropEffects.None, Soltar(teclado, 1, "P1").Effect);
				Assert.Empty(avisos.textos);
			}
			Soltar(teclado, 10, "P2");
			Soltar(teclado, 11, "V1");
			a.Close();
			Assert.Equal(10, Convert.ToInt32(MaestrosTests.Dato("SELECT idacceso FROM PLUs WHERE idbas = 1 AND indice = 2")));
			// The drop stores the key in idacceso and the text "1,10" in accesodirecto.
			Assert.Equal("1,10", MaestrosTests.Dato("SELECT accesodirecto FROM PLUs WHERE idbas = 1 AND indice = 2"));
			Assert.Equal(11, Convert.ToInt32(MaestrosTests.Dato("SELECT idacceso FROM Vendedores WHERE idbas = 1 AND indice = 1")));
		}

		[Fact]
		public void Grupo_creado_llenado_y_borrado_en_comunicaciones()
		{
			Una_Bascula();
			NETWORK n = new NETWORK();
			// New group from the tree's menu: the datos dialog gets a name and is accepted.
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += delegate
			{
				t.Stop();
				foreach (Form f in Application.OpenForms)
				{
					if (!(f is datos)) continue;
					Ayuda.Campo<TextBox>(f, "nombre").Text = "Carnes";
					Ayuda.Llamar(f, "aceptar_Click", null, EventArgs.Empty);
					break;
				}
			};
			t.Start();
			ContextMenu menu = Ayuda.Campo<ContextMenu>(n, "MenuScale");
			// Menu item 0 creates the group.
			Ayuda.Llamar(n, "tvwConnectsMenu_Click", menu.MenuItems[0], EventArgs.Empty);
			Assert.Equal("Carnes", MaestrosTests.Dato("SELECT nombre FROM Grupo WHERE idgpo = 1"));
			// The tree shows it at once, though no group was loaded.
			TreeView arbol = Ayuda.Campo<TreeView>(n, "tvwConnects");
			Assert.Equal("Carnes", arbol.Nodes[arbol.Nodes.Count - 1].Text);

			// The scale dragged into the group: what the drop does.
			Ayuda.Llamar(n, "Asignar_Grupo", 1, "127.0.0.1", 1);
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT idgpo FROM Basculas WHERE idbas = 1")));
			// And back to the root, so that the group can go.
			Ayuda.Llamar(n, "Asignar_Grupo", 0, "127.0.0.1", 1);
			n.Close();

			// Reopened, the tree shows the group; its menu item 1 deletes it.
			n = new NETWORK();
			arbol = Ayuda.Campo<TreeView>(n, "tvwConnects");
			foreach (TreeNode nodo in arbol.Nodes)
				if (nodo.Text == "Carnes") arbol.SelectedNode = nodo;
			Assert.Equal("Carnes", arbol.SelectedNode.Text);
			// Menu item 1 deletes the selected group; the assert below expects no Grupo row for
			// it.
			Ayuda.Llamar(n, "tvwConnectsMenu_Click", Ayuda.Campo<ContextMenu>(n, "MenuScale").MenuItems[1], EventArgs.Empty);
			n.Close();
			Assert.Null(MaestrosTests.Dato("SELECT nombre FROM Grupo WHERE idgpo = 1"));
		}

		[Fact]
		public void Suprimir_una_bascula_de_un_grupo_la_quita_del_arbol()
		{
			Una_Bascula();
			WBASC w = new WBASC(10, 10, 1);
			Capturar(w, "2", "B200", "127.0.0.2", 0, 0);
			w.Close();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Grupo (idgpo,nombre) VALUES (1,'Carnes')");
			WBASC.Ejecutar(Global.Conexion, "UPDATE Basculas SET idgpo = 1 WHERE idbas = 2");
			NETWORK n = new NETWORK();
			// The tree: Carnes holding B200, then A100.
			TreeView arbol = Ayuda.Campo<TreeView>(n, "tvwConnects");
			// The group comes first in the tree, and its first child is B200.
			arbol.SelectedNode = arbol.Nodes[0].Nodes[0];
			using (Mensajes avisos = new Mensajes())
			{
				// Delete on a scale inside a group takes it out of the group: the tree keeps two
				// top nodes and the group has no children.
				Ayuda.Llamar(n, "tvwConnects_KeyDown", arbol, new KeyEventArgs(Keys.Delete));
				Assert.Equal(2, arbol.Nodes.Count);
				Assert.Empty(arbol.Nodes[0].Nodes);
				// The group node dragged is not moved: only scales are.
				DragEventArgs e = new DragEventArgs(new DataObject(arbol.Nodes[0]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
				Ayuda.Llamar(n, "tvwConnects_DragDrop", arbol, e);
				// Dragging the group node shows message 119 and nothing else.
				Assert.Equal(new string[] { Global.M_Error[119, Global.idioma] }, avisos.textos);
				// The emptied group can go.
				arbol.SelectedNode = arbol.Nodes[0];
				// Delete on the now empty group removes it, leaving A100 as the single node.
				Ayuda.Llamar(n, "tvwConnects_KeyDown", arbol, new KeyEventArgs(Keys.Delete));
				Assert.Single(arbol.Nodes);
			}
			n.Close();
			Assert.Null(MaestrosTests.Dato("SELECT nombre FROM Grupo WHERE idgpo = 1"));
		}

		[Fact]
		public void Un_error_al_guardar_las_teclas_leidas_se_muestra()
		{
			Una_Bascula();
			NETWORK n = new NETWORK();
			Ayuda.Campo<Acceso>(n, "acceso2").acceso[0].Text = "P1";
			// With the database file gone, saving the keys must fail; the test expects one message
			// shown rather than an exception escaping.
			System.IO.File.Delete(System.IO.Path.Combine(Global.appPath, "Database.mdb"));
			using (Mensajes avisos = new Mensajes())
			{
				Ayuda.Llamar(n, "Actualizar_acceso");
				Assert.Single(avisos.textos);
			}
			n.Close();
		}

		[Fact]
		public void Las_taras_editadas_quedan_en_la_base()
		{
			BaseDatos.Copiar();
			Global.nidbas = 1;
			Global.Nserie = "A100";
			NETWORK.txtRemotoIP2 = "127.0.0.1";
			NETWORK.GrupoRemoto = "0";
			WTARAS t = new WTARAS(null, 0, 0, 2, 500, 400);
			Assert.Equal("0", t.tara[0].Text);
			// 99999 is refused: Guardar returns false and the status shows message 9.
			t.tara[0].Text = "99999";
			// args holds one null, which Guardar receives as its argument.
			object[] args = { null };
			Assert.False((bool)Ayuda.Llamar(t, "Guardar", args));
			Assert.Equal(Global.M_Error[9, Global.idioma], t.txtStatus.Text);
			t.tara[0].Text = "15";
			t.tara[19].Text = "250";
			Assert.True((bool)Ayuda.Llamar(t, "Guardar", args));
			t.Close();
			Assert.Equal(15, Convert.ToInt32(MaestrosTests.Dato("SELECT tara1 FROM Taras WHERE idbas = 1 AND ip = '127.0.0.1'")));
			Assert.Equal(250, Convert.ToInt32(MaestrosTests.Dato("SELECT tara20 FROM Taras WHERE idbas = 1 AND ip = '127.0.0.1'")));
			// A new window loads tara20 back into tara[19], since the boxes count from 0 and the
			// columns from 1.
			Assert.Equal("250", new WTARAS(null, 0, 0, 2, 500, 400).tara[19].Text);
		}

		[Fact]
		public void Las_taras_de_un_grupo_no_chocan_con_las_de_la_bascula_del_mismo_numero()
		{
			Una_Bascula();
			object[] args = { null };
			WTARAS t = new WTARAS(null, 0, 0, 2, 500, 400);
			t.tara[0].Text = "15";
			Assert.True((bool)Ayuda.Llamar(t, "Guardar", args));
			t.Close();
			// Group 1 (ip 0.0.0.0) holding scale 2, as NETWORK leaves a group selected.
			Global.nidbas = 1;
			Global.Nserie = "Carnes";
			NETWORK.txtRemotoIP2 = "0.0.0.0";
			NETWORK.GrupoRemoto = "1";
			// One member, scale 2, makes the group's save reach that scale as well.
			NETWORK.Lista_Basc = new Global.lbasc[1];
			NETWORK.Lista_Basc[0].idbas = "2";
			NETWORK.Lista_Basc[0].ip = "127.0.0.2";
			NETWORK.Lista_Basc[0].nserie = "B200";
			NETWORK.Lista_Basc[0].gpo = 1;
			t = new WTARAS(null, 0, 0, 2, 500, 400);
			t.tara[0].Text = "30";
			Assert.True((bool)Ayuda.Llamar(t, "Guardar", args));
			t.Close();
			// Scale 1's row keeps 15: the group shares idbas 1 but its rows carry the group ip, so
			// the group's 30 lands in a separate row and in scale 2's row.
			Assert.Equal(15, Convert.ToInt32(MaestrosTests.Dato("SELECT tara1 FROM Taras WHERE idbas = 1 AND ip = '127.0.0.1'")));
			Assert.Equal(30, Convert.ToInt32(MaestrosTests.Dato("SELECT tara1 FROM Taras WHERE idbas = 1 AND ip = '0.0.0.0'")));
			Assert.Equal(30, Convert.ToInt32(MaestrosTests.Dato("SELECT tara1 FROM Taras WHERE idbas = 2 AND ip = '127.0.0.2'")));
		}

		[Fact]
		public void Un_numero_de_serie_repetido_no_se_guarda()
		{
			Una_Bascula();
			WBASC w = new WBASC(10, 10, 1);
			// The serial differs from A100 only in case, and the save is refused with message 91,
			// leaving one row.
			Capturar(w, "2", "a100", "127.0.0.2", 0, 0);
			Assert.Equal(Global.M_Error[91, Global.idioma], Estado(w));
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM Basculas")));
			w.Close();
		}
	}
}
