using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>
	/// Transferencias con las basculas desde las ventanas del programa contra el sustituto de la
	/// bascula (Escala.Correr): de red (127.0.0.1, 127.0.0.2), un grupo de ellas y una serie (COM1).
	/// Las ventas del sustituto: serie, PLU, codigo, peso, importe, vendedor, descuento.
	/// </summary>
	public class TransferenciasTests
	{
		/// <summary>
		/// Four sales, one per line. For serial 0000001, the rows total 25.00 + 30.00 = 55.00, with
		/// a 2.00 discount, so the net is 53.00. Serial 0000002 has one sale of 50.00, and serial
		/// 0000003 has one of 10.00 with a 1.00 discount. The tests below assert on these sums.
		/// </summary>
		private const string VENTAS = "0000001 1 1 0.500 25.00 1 2.00\n0000001 2 2 3 30.00 2\n0000002 1 1 1.000 50.00 1\n0000003 2 2 1 10.00 0 1.00\n";

		/// <summary>
		/// Copies a fresh database, writes the sales file that the substitute reads through its -v
		/// argument, and returns the folder so tests can find the files written there.
		/// </summary>
		private static string Preparar()
		{
			string dir = BaseDatos.Copiar();
			File.WriteAllText(dir + "/ventas.txt", VENTAS);
			return dir;
		}

		private static void Bascula(int idbas, int idgpo, string ip, string nserie, int tipo)
		{
			// The baud column is always 2. The callers pass tipo 0 for network scales and 1 for
			// the serial one. The scale's name is "B" plus its number.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Basculas (idbas, idgpo, ip, nombre, nserie, tipo_conect, baud) VALUES (?, ?, ?, ?, ?, ?, 2)",
				(short)idbas, idgpo, ip, "B" + idbas, nserie, (short)tipo);
		}

		// La base con la bascula de red 1 (127.0.0.1, serie 0000001).
		private static string Preparar1()
		{
			string dir = Preparar();
			Bascula(1, 0, "127.0.0.1", "0000001", 0);
			return dir;
		}

		// Corre trabajo con el sustituto de la bascula 1 y NETWORK abierta sobre ella; los
		// dialogos se contestan con m.
		private static void EnLaBascula1(Action<NETWORK, Mensajes> trabajo)
		{
			// Each argument of the form ip=serial starts one substitute that answers at that
			// address with that serial number. The work, including opening the window, must run
			// inside the delegate, because the substitute only answers while Correr is running.
			Escala.Correr("-v " + Global.appPath + "/ventas.txt 127.0.0.1=0000001", delegate
			{
				NETWORK nw = Red("0000001");
				using (Mensajes m = new Mensajes())
					trabajo(nw, m);
			});
		}

		// Corre trabajo con el sustituto de una bascula serie (serie 0000003) en COM1; en la base
		// es la bascula 3 con el numero de serie nserie.
		private static void EnLaSerie(string nserie, Action trabajo)
		{
			// The substitute always answers as serial 0000003. When nserie differs from that, the
			// database and the scale disagree, which is the case tested in
			// Bascula_serie_con_otro_numero_de_serie_no_se_lee.
			Preparar();
			Bascula(3, 0, "127.0.0.3", nserie, 1);
			Escala.Correr("-v " + Global.appPath + "/ventas.txt {tty}=0000003", trabajo);
		}

		// Primer valor de una consulta, como texto.
		private static string Valor(string sql)
		{
			var r = new ADOutil().Obtiene_Dato(sql, Global.Conexion);
			try
			{
				// Returns null when the query gives no row. InvariantCulture keeps the decimal
				// point, so a quantity reads as "0.5" and a sum as "55", without trailing zeros.
				return r.Read() ? Convert.ToString(r.GetValue(0), System.Globalization.CultureInfo.InvariantCulture) : null;
			}
			finally
			{
				// Closed in finally so an exception while reading does not leave the reader open
				// for the next query.
				r.Close();
			}
		}

		// La ventana de basculas con el nodo (bascula o grupo) elegido.
		private static NETWORK Red(string nodo)
		{
			// Cleared before the window is built so that no serial or COM port left by an earlier
			// test affects the transfer.
			Global.Nserie = null;
			Global.P_COMM = "";
			NETWORK nw = new NETWORK();
			TreeView arbol = Ayuda.Campo<TreeView>(nw, "tvwConnects");
			// Only top-level nodes are scanned, and if two match, the last one wins. When no node
			// matches, nothing is selected, which is the case checked by
			// Sin_bascula_elegida_no_hay_transferencia.
			foreach (TreeNode n in arbol.Nodes)
				if (n.Text == nodo) arbol.SelectedNode = n;
			return nw;
		}

		// Pulsa el boton i y da los mensajes que el programa mostro.
		private static List<string> Mostrado(Form f, int i)
		{
			using (Mensajes m = new Mensajes())
			{
				// The text list is read before Mensajes is disposed, so only messages shown by
				// this button press are returned.
				Ayuda.Boton(f, i);
				return m.textos;
			}
		}

		private static void Menu(NETWORK nw, string menu, string manejador, int item)
		{
			// Calls the named menu handler by reflection, with the menu item as sender, just as a
			// click on that item would.
			Ayuda.Llamar(nw, manejador, Ayuda.Campo<ContextMenu>(nw, menu).MenuItems[item], EventArgs.Empty);
		}

		// Abre la ventana T con el item 0 del menu de NETWORK, la llena, la envia (boton 0) y la
		// cierra; luego la lee de la bascula con el item 1 y da la ventana que este abre.
		private static T IdaYVuelta<T>(NETWORK nw, string menu, string manejador, Action<T> llenar) where T : Form
		{
			// Item 0 of the menu opens the window used to send.
			Menu(nw, menu, manejador, 0);
			T w = Escala.Abierta<T>();
			llenar(w);
			Ayuda.Boton(w, 0);
			w.Close();
			// Item 1 reads the values back from the scale, so the window returned holds what the
			// scale stored, not what was typed.
			Menu(nw, menu, manejador, 1);
			return Escala.Abierta<T>();
		}

		// Columna c de la lista que NETWORK llena con lo leido.
		private static List<string> Columna(NETWORK nw, int c)
		{
			List<string> l = new List<string>();
			foreach (ListViewItem i in Ayuda.Campo<ListView>(nw, "ListBasc").Items)
				l.Add(i.SubItems[c].Text);
			return l;
		}

		// Dos articulos en las PLUs 1 y 2 de la bascula 1; el primero con el ingrediente 3 y en
		// la tecla 1.
		private static void Articulos()
		{
			// Ingredient 3 and article 101 are marked pending, while article 102 is not. The WARTI
			// test depends on that difference.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Ingredientes (ingredientes, desc1, pendiente) VALUES (3, 'AZUCAR', 1)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Articulos (codigo, nombre, precio, impuesto, fcad, grupo, depto, tipoplu, numplu, user1, user2, user3, ingredientes, pendiente) VALUES (101, 'MANZANA', 12.5, 0, 5, 1, 2, '1', 5, 0, 0, 0, 3, 1)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Articulos (codigo, nombre, precio, impuesto, fcad, grupo, depto, tipoplu, numplu, user1, user2, user3, ingredientes, pendiente) VALUES (102, 'PERA', 8, 0, 5, 1, 2, '2', 6, 0, 0, 0, 0, 0)");
			// PLU index 1 holds article 101 with PLU number 5, direct-access key 1 and ingredient
			// 3. Index 2 holds article 102 with PLU number 6 and no key.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO PLUs (nserie, indice, idbas, ip, idgpo, codigo, numplu, tararef, accesodirecto, idacceso, ingredientes) VALUES ('0000001', 1, 1, '127.0.0.1', 0, 101, 5, 0, '1,01', 1, 3)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO PLUs (nserie, indice, idbas, ip, idgpo, codigo, numplu, tararef, accesodirecto, idacceso, ingredientes) VALUES ('0000001', 2, 1, '127.0.0.1', 0, 102, 6, 0, '0,00', 0, 0)");
		}

		[Fact]
		public void Venta_total_de_una_bascula_de_red()
		{
			Preparar1();
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				// Button 0 asks for the sales total. For serial 0000001 the single message must
				// hold 55.00 and the 2.00 discount.
				Ayuda.Boton(nw, 0);
				string mensaje = Assert.Single(m.textos);
				Assert.Contains("55.00", mensaje);
				Assert.Contains("2.00", mensaje);
			});
		}

		[Fact]
		public void PLUs_ingredientes_y_teclas_enviados_se_leen_de_vuelta()
		{
			Preparar1();
			Articulos();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero, nombre) VALUES (7, 'JUAN')");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Vendedores (indice, idbas, ip, numero, accesodirecto, idacceso, idgpo) VALUES (1, 1, '127.0.0.1', 7, '1,03', 3, 0)");
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				// Menu item 0 opens AsigPLU, where the PLUs assigned to scale 1 are sent.
				Menu(nw, "MenuBotton3", "toolMenu3_Click", 0);
				AsigPLU asig = Escala.Abierta<AsigPLU>();
				Ayuda.Llamar(asig, "toolBar1_ButtonMenuClick", Ayuda.Campo<ContextMenu>(asig, "MenuScale").MenuItems[0], EventArgs.Empty);
				Ayuda.Boton(asig, 3);
				Ayuda.Llamar(asig, "toolBar1_ButtonMenuClick", Ayuda.Campo<ContextMenu>(asig, "MenuScale").MenuItems[2], EventArgs.Empty);
				asig.Close();
				// The range given to the read dialogs: PLUs 1 through 20 are read back.
				m.desde = 1;
				m.hasta = 20;
				Menu(nw, "MenuBotton3", "toolMenu3_Click", 1);
				// Read back by PLU number, 5 and 6, not by index. The price shows two decimals,
				// 12.50.
				Assert.Equal(new string[] { "5", "6" }, Columna(nw, 0));
				Assert.Equal(new string[] { "MANZANA", "PERA" }, Columna(nw, 1));
				Assert.Equal("12.50", Columna(nw, 2)[0]);
				// Only ingredients 3 and 4 are read, and only 3 exists, so one row is expected.
				m.desde = 3;
				m.hasta = 4;
				Ayuda.Boton(nw, 2);
				Assert.Equal(new string[] { "AZUCAR" }, Columna(nw, 1));
				Ayuda.Boton(nw, 3);
				Acceso teclas = Ayuda.Campo<Acceso>(nw, "acceso2");
				// Key 1 holds PLU 1. The vendor was given key 3, so it shows in slot 2, and slot 1
				// stays empty.
				Assert.Equal("P1", teclas.acceso[0].Text);
				Assert.Equal("", teclas.acceso[1].Text);
				Assert.Equal("V1", teclas.acceso[2].Text);
			});
		}

		[Fact]
		public void Vendedores_enviados_se_leen_de_vuelta()
		{
			Preparar1();
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO vendedor (numero, nombre) VALUES (7, 'JUAN')");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Vendedores (indice, idbas, ip, numero, accesodirecto, idacceso, idgpo) VALUES (1, 1, '127.0.0.1', 7, '1,01', 1, 0)");
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				Menu(nw, "MenuBotton4", "toolMenu4_Click", 0);
				AsigAGENT asig = Escala.Abierta<AsigAGENT>();
				Ayuda.Llamar(asig, "toolBar1_ButtonMenuClick", Ayuda.Campo<ContextMenu>(asig, "MenuScale").MenuItems[0], EventArgs.Empty);
				Ayuda.Boton(asig, 3);
				Ayuda.Llamar(asig, "toolBar1_ButtonMenuClick", Ayuda.Campo<ContextMenu>(asig, "MenuScale").MenuItems[1], EventArgs.Empty);
				asig.Close();
				Menu(nw, "MenuBotton4", "toolMenu4_Click", 1);
				Assert.Contains("JUAN", Columna(nw, 1));
				Ayuda.Boton(nw, 3);
				// The vendor saved with key 1 comes back in the first key slot.
				Assert.Equal("V1", Ayuda.Campo<Acceso>(nw, "acceso2").acceso[0].Text);
			});
		}

		[Fact]
		public void Configuracion_enviada_se_lee_de_vuelta_en_WCONFIG()
		{
			Preparar1();
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				// The text boxes are filled before sending, and the values are then checked in the
				// window that the read opens.
				WCONFIG w = IdaYVuelta<WCONFIG>(nw, "MenuBotton1", "toolMenu1_Click", delegate (WCONFIG e)
				{
					Ayuda.Campo<TextBox>(e, "texto_scroll").Text = "OFERTA DEL DIA";
					Ayuda.Campo<TextBox>(e, "texto_encabezado1").Text = "TIENDA";
					Ayuda.Campo<TextBox>(e, "texto_codigoxprod").Text = "ppddcccccv";
				});
				Assert.Equal("OFERTA DEL DIA", Ayuda.Campo<TextBox>(w, "texto_scroll").Text);
				Assert.Equal("TIENDA", Ayuda.Campo<TextBox>(w, "texto_encabezado1").Text);
				// Personalizado with two prefix and two department digits in the code.
				Ayuda.Llamar(Ayuda.Campo<RadioButton[]>(w, "cb_xprod")[4], "OnClick", EventArgs.Empty);
				Assert.Equal(2, Ayuda.Campo<TextBox>(w, "texto_prefijo").MaxLength);
				Assert.Equal(2, Ayuda.Campo<TextBox>(w, "texto_depto").MaxLength);
			});
		}

		[Fact]
		public void Taras_enviadas_se_leen_de_vuelta_en_WTARAS()
		{
			Preparar1();
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				WTARAS w = IdaYVuelta<WTARAS>(nw, "MenuBotton2", "toolMenu2_Click", delegate (WTARAS e)
				{
					e.tara[0].Text = "15";
					e.tara[19].Text = "250";
				});
				Assert.Equal("15", w.tara[0].Text);
				// Taras that were not set come back as "0".
				Assert.Equal("0", w.tara[1].Text);
				Assert.Equal("250", w.tara[19].Text);
			});
		}

		[Fact]
		public void Fecha_y_hora_enviadas_a_una_bascula_de_red()
		{
			string dir = Preparar1();
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				// Button 10 sends the date and time. Message 78 reports success, and recibe.txt
				// holds the substitute's reply to the command.
				Ayuda.Boton(nw, 10);
				Assert.Contains(Global.M_Error[78, Global.idioma], m.textos);
				Assert.Contains("000000GfXEND", File.ReadAllText(dir + "/recibe.txt"));
			});
		}

		[Fact]
		public void Articulos_y_precios_desde_WARTI_e_ingredientes_desde_WINGRE()
		{
			Preparar1();
			Articulos();
			// No -v argument is given, so this substitute runs without the sales file. Only the
			// articles and ingredients matter here.
			Escala.Correr("127.0.0.1=0000001", delegate
			{
				using (Mensajes m = new Mensajes())
				{
					WARTI w = new WARTI(0, 0, 0);
					// Menu item 1 of the send button. Afterwards no article may still be marked
					// pending.
					Ayuda.Llamar(w, "toolBar12_ButtonMenuClick", Ayuda.Campo<ToolBarButton>(w, "toolBarButton12").DropDownMenu.MenuItems[1], EventArgs.Empty);
					Assert.Equal("0", Valor("SELECT COUNT(*) FROM Articulos WHERE pendiente <> 0"));
					// Marks article 101 as pending again, with a new price, to check that menu
					// item 0 also clears the pending mark.
					WBASC.Ejecutar(Global.Conexion, "UPDATE Articulos SET precio = 13.75, pendiente = 1 WHERE codigo = 101");
					w.Close();
					w = new WARTI(0, 0, 0);
					Ayuda.Llamar(w, "toolBar12_ButtonMenuClick", Ayuda.Campo<ToolBarButton>(w, "toolBarButton12").DropDownMenu.MenuItems[0], EventArgs.Empty);
					Assert.Equal("0", Valor("SELECT COUNT(*) FROM Articulos WHERE pendiente <> 0"));
					w.Close();
					WINGRE g = new WINGRE(0, 0);
					// Button 8 of WINGRE sends the ingredients and must clear their pending mark.
					Ayuda.Boton(g, 8);
					Assert.Equal("0", Valor("SELECT COUNT(*) FROM Ingredientes WHERE pendiente <> 0"));
					g.Close();
					NETWORK nw = Red("0000001");
					m.desde = 1;
					m.hasta = 10;
					Menu(nw, "MenuBotton3", "toolMenu3_Click", 1);
					// The test expects the read over PLUs 1 to 10 to find only PLU number 5, which
					// was article 101, the only article ever marked pending, and to show its
					// updated price.
					Assert.Equal(new string[] { "5" }, Columna(nw, 0));
					Assert.Equal("13.75", Columna(nw, 2)[0]);
					m.desde = 3;
					m.hasta = 3;
					Ayuda.Boton(nw, 2);
					Assert.Equal(new string[] { "AZUCAR" }, Columna(nw, 1));
				}
			});
		}

		[Fact]
		public void Corte_de_caja_de_una_bascula_de_red_guarda_las_ventas_y_las_pone_en_cero()
		{
			string dir = Preparar1();
			EnLaBascula1(delegate (NETWORK nw, Mensajes m)
			{
				// Button 1 does the cash cut. It stores only serial 0000001's sales: a total of 55
				// and a discount of 2 in VentaReal, and two lines in Ventas, where PLU 1 keeps its
				// 0.5 weight.
				Ayuda.Boton(nw, 1);
				Assert.Equal("55", Valor("SELECT SUM(Total) FROM VentaReal WHERE nserie = '0000001'"));
				Assert.Equal("2", Valor("SELECT SUM(descuentos) FROM VentaReal"));
				Assert.Equal("2", Valor("SELECT COUNT(*) FROM Ventas WHERE nserie = '0000001' AND idbas = 1"));
				Assert.Equal("0.5", Valor("SELECT Cantidad FROM Ventas WHERE PLU = 1"));
				// Two vendor rows, one each for vendors 1 and 2 in the sales for 0000001.
				Assert.Equal("2", Valor("SELECT COUNT(*) FROM VentasVen"));
				ListView lista = Ayuda.Campo<ListView>(nw, "ListBasc");
				Assert.Single(lista.Items);
				// Column 4 holds the net, 55.00 - 2.00 = 53.00.
				Assert.Equal("53.00", lista.Items[0].SubItems[4].Text);
				// The save dialog is answered with this path, and the cut is written there as
				// tab-separated fields: scale, serial, total, discount and net.
				m.archivo = dir + "/corte.txt";
				Ayuda.Llamar(nw, "guardar_Click", null, EventArgs.Empty);
				Assert.Equal("1\t0000001\t55.00\t2.00\t53.00\t", File.ReadAllText(dir + "/corte.txt").TrimEnd('\r', '\n'));
				// A second cut follows the first, and the substitute has set its totals to zero,
				// so the lowest stored Total is 0.
				Ayuda.Boton(nw, 1);
				Assert.Equal("0", Valor("SELECT Total FROM VentaReal ORDER BY Total LIMIT 1"));
			});
		}

		// El grupo Mostrador con las basculas de red 1 y 2 (127.0.0.1 y 127.0.0.2).
		private static void EnElGrupo(Action<NETWORK> trabajo)
		{
			Preparar();
			// Group 1 holds both scales, and the tree shows it as a node named Mostrador, which
			// Red selects.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Grupo (idgpo, nombre) VALUES (1, 'Mostrador')");
			Bascula(1, 1, "127.0.0.1", "0000001", 0);
			Bascula(2, 1, "127.0.0.2", "0000002", 0);
			Escala.Correr("-v " + Global.appPath + "/ventas.txt 127.0.0.1=0000001 127.0.0.2=0000002", delegate
			{
				trabajo(Red("Mostrador"));
			});
		}

		[Fact]
		public void Fecha_y_hora_enviadas_a_un_grupo_de_basculas_de_red()
		{
			EnElGrupo(delegate (NETWORK nw)
			{
				// One success message per scale in the group, each followed by that scale's
				// serial, in the order 0000001 then 0000002.
				Assert.Equal(new string[] { Global.M_Error[78, Global.idioma] + "0000001", Global.M_Error[78, Global.idioma] + "0000002" }, Mostrado(nw, 10));
			});
		}

		[Fact]
		public void Corte_de_caja_de_un_grupo_de_basculas_de_red()
		{
			EnElGrupo(delegate (NETWORK nw)
			{
				Ayuda.Boton(nw, 1);
				// Each scale in the group gets its own VentaReal row: 55 from 0000001 and 50 from
				// 0000002. The list shows one row per scale.
				Assert.Equal("55", Valor("SELECT Total FROM VentaReal WHERE idbas = 1 AND idgpo = 1"));
				Assert.Equal("50", Valor("SELECT Total FROM VentaReal WHERE idbas = 2 AND idgpo = 1"));
				Assert.Equal(2, Ayuda.Campo<ListView>(nw, "ListBasc").Items.Count);
			});
		}

		[Fact]
		public void Venta_total_y_corte_de_caja_de_una_bascula_serie()
		{
			EnLaSerie("0000003", delegate
			{
				NETWORK nw = Red("0000003");
				// The serial scale's only sale is 10.00. A single message is expected from button
				// 0.
				Assert.Contains("10.00", Assert.Single(Mostrado(nw, 0)));
				Ayuda.Boton(nw, 1);
				Assert.Equal("10", Valor("SELECT Total FROM VentaReal WHERE nserie = '0000003'"));
				Assert.Equal("1", Valor("SELECT COUNT(*) FROM Ventas WHERE nserie = '0000003'"));
			});
		}

		[Fact]
		public void Linea_en_blanco_y_ultima_linea_sin_salto_se_envian_a_una_bascula_de_red()
		{
			string dir = BaseDatos.Carpeta();
			// The file has a blank line in the middle and no newline at the end. The substitute's
			// reply to the last command shows that the last line was still sent.
			File.WriteAllText(dir + "/ejecuta.txt", "000000LVXXXX\n\n000000LAXXXX");
			Escala.Correr("127.0.0.1=0000001", delegate
			{
				// Constructing Avance runs the transfer to 127.0.0.1. No window is shown.
				new Avance("127.0.0.1", 1, "0000001");
			});
			Assert.Contains("000000LAXEND", File.ReadAllText(dir + "/recibe.txt"));
		}

		[Fact]
		public void Linea_en_blanco_y_ultima_linea_sin_salto_se_envian_por_el_puerto_serie()
		{
			EnLaSerie("0000003", delegate
			{
				// The port and baud are set before AvanceSerial is built.
				Global.P_COMM = "1";
				Global.Buad = "2";
				File.WriteAllText(Global.appPath + "/ejecuta.txt", "000000LVXXXX\n\n000000LAXXXX");
				new AvanceSerial("", 1, 1000, "0000003").ShowDialog();
				Assert.Contains("000000LAXEND", File.ReadAllText(Global.appPath + "/recibe.txt"));
				File.WriteAllText(Global.appPath + "/ejecuta.txt", "000000EvXXXX\n\n000000EPXXXX");
				// The file for the cut transfer has the same blank line and the same missing
				// newline at the end. Its last command must reach enviar.txt.
				new AvanceSerialCorte("", 2, 1000, "0000003").ShowDialog();
				Assert.Contains("000000EPXXXX", File.ReadAllText(Global.appPath + "/enviar.txt"));
			});
		}

		[Fact]
		public void Taras_enviadas_por_el_puerto_serie_se_leen_de_vuelta()
		{
			EnLaSerie("0000003", delegate
			{
				using (Mensajes m = new Mensajes())
				{
					// The same send-and-read round trip as
					// Taras_enviadas_se_leen_de_vuelta_en_WTARAS, here over COM1.
					WTARAS w = IdaYVuelta<WTARAS>(Red("0000003"), "MenuBotton2", "toolMenu2_Click", delegate (WTARAS e)
					{
						e.tara[4].Text = "40";
					});
					Assert.Equal("40", w.tara[4].Text);
				}
			});
		}

		[Fact]
		public void Bascula_serie_con_otro_numero_de_serie_no_se_lee()
		{
			EnLaSerie("0000009", delegate
			{
				// The database has serial 0000009 while the substitute answers as 0000003, so
				// message 102 is expected instead of a reading.
				Assert.Contains(Global.M_Error[102, Global.idioma], Mostrado(Red("0000009"), 0));
			});
		}

		[Fact]
		public void Sin_bascula_elegida_no_hay_transferencia()
		{
			Preparar1();
			// No substitute runs and no node is selected. Message 66 must be the only text shown.
			Assert.Equal(new string[] { Global.M_Error[66, Global.idioma] }, Mostrado(Red("ninguna"), 0));
		}
	}
}
