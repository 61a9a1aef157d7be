/*
 * Drives the Archivo menu handlers and forms against the database folder that BaseDatos.Copiar
 * returns: export and import round trips, a refused overwrite, a skipped duplicate code, purges by
 * code or date range, and the article editor's paste, edit, save and export. Tests start with
 * Carpeta, which makes that folder the working directory, so files such as p_out.txt land there.
 * Rows are compared as text built by Filas. A Mensajes instance stays alive while a handler may
 * open a dialog, and it is disposed before the asserts read the message texts it collected.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>Archivo menu: export, import and purge, and the article editor.</summary>
	public class ArchivoTests
	{
		static void Ejecutar(string sql)
		{
			InformesTests.Ejecutar(sql);
		}

		/// <summary>
		/// Reads every row of sql into one string: each field's ToString followed by "|", and each
		/// row ended by "\n". A row 1, 'Ana Ruiz' reads "1|Ana Ruiz|\n", so a whole result set
		/// compares with one Assert.Equal. The reader is closed before returning.
		/// </summary>
		static string Filas(string sql)
		{
			IDataReader lector = new ADOutil().Obtiene_Dato(sql, Global.Conexion);
			string filas = "";
			while (lector.Read())
			{
				for (int i = 0; i < lector.FieldCount; i++)
				{
					filas += lector.GetValue(i).ToString() + "|";
				}
				filas += "\n";
			}
			lector.Close();
			return filas;
		}

		/// <summary>
		/// Relative paths used by the handlers, such as ".\p_out.txt", resolve in this folder.
		/// </summary>
		static string Carpeta()
		{
			string dir = BaseDatos.Copiar();
			Environment.CurrentDirectory = dir;
			return dir;
		}

		// WINOUT's numbering: 1 articles, 2 vendors, 3 ingredients.
		static string[] tablas = new string[] { "", "Articulos", "vendedor", "Ingredientes" };
		/// <summary>
		/// Indexed by the same tipo as tablas. Each query orders by its key so the text read before
		/// export and after import compares row by row.
		/// </summary>
		static string[] consultas = new string[] { "",
			"SELECT codigo, nombre, precio, numplu, impuesto, depto, grupo, fcad, tipoplu, ingredientes FROM Articulos ORDER BY codigo",
			"SELECT numero, nombre FROM vendedor ORDER BY numero",
			"SELECT ingredientes, desc1 FROM Ingredientes ORDER BY ingredientes" };

		/// <summary>
		/// Two rows in each of the three tables, which is why exports expect two lines and a status
		/// starting "2 ".
		/// </summary>
		static void Datos()
		{
			Ejecutar("INSERT INTO Articulos (codigo, nombre, precio, numplu, impuesto, depto, grupo, fcad, tipoplu, ingredientes) VALUES (501, 'Manzana', 12.50, 1, 16, 2, 1, 5, '1', 3)");
			Ejecutar("INSERT INTO Articulos (codigo, nombre, precio, numplu, impuesto, depto, grupo, fcad, tipoplu, ingredientes) VALUES (502, 'Pera', 8.00, 2, 0, 2, 1, 7, '1', 0)");
			Ejecutar("INSERT INTO vendedor (numero, nombre) VALUES (1, 'Ana Ruiz')");
			Ejecutar("INSERT INTO vendedor (numero, nombre) VALUES (2, 'Luis Gil')");
			Ejecutar("INSERT INTO Ingredientes (ingredientes, desc1) VALUES (1, 'Harina de trigo')");
			Ejecutar("INSERT INTO Ingredientes (ingredientes, desc1) VALUES (2, 'Sal y azucar')");
		}

		// WINOUT's kind and the Menu handlers that export and import it.
		[Theory]
		[InlineData(1, "menuarch2vendor_Click", "menuarch1vendor_Click")]
		[InlineData(2, "menuarch2product_Click", "menuarch1product_Click")]
		[InlineData(3, "menuarch2ventas_Click", "menuarch1ventas_Click")]
		public void Exportar_e_importar_devuelve_las_mismas_filas(int tipo, string exportar, string importar)
		{
			// Only the export runs under Mensajes. Deleting the rows before the import makes
			// equality show that the import restored them, and the status counts the 2 imported
			// rows.
			string dir = Carpeta();
			Datos();
			string antes = Filas(consultas[tipo]);
			SCALENET.Menu menu;
			using (Mensajes avisos = new Mensajes())
			{
				menu = InformesTests.Llamar(exportar);
			}
			Assert.Equal(2, File.ReadAllLines(Path.Combine(dir, "p_out.txt")).Length);
			Assert.StartsWith("2 ", menu.Status.Text);
			Ejecutar("DELETE * FROM " + tablas[tipo]);
			menu = InformesTests.Llamar(importar);
			Assert.Equal(antes, Filas(consultas[tipo]));
			Assert.Equal("2 " + Global.M_Error[264, Global.idioma], menu.Status.Text);
		}

		[Fact]
		public void Exportar_e_importar_articulos_con_coma_decimal()
		{
			// setup.txt may name any culture; es-ES writes the price as 12,5.
			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// The culture is switched inside try and restored in finally, so es-ES stays out of
			// later tests on this thread. The round trip run is the tipo 1 case.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
			try
			{
				Exportar_e_importar_devuelve_las_mismas_filas(1, "menuarch2vendor_Click", "menuarch1vendor_Click");
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}

		[Fact]
		public void Exportar_ventas_escribe_el_historial()
		{
			string dir = Carpeta();
			// achvpre and achvdep become the two TAB-ended fields of each line, in insert order.
			Ejecutar("INSERT INTO tmpachistorial (achvpre, achvdep, achvnum) VALUES (1250, 'Frutas', 1)");
			Ejecutar("INSERT INTO tmpachistorial (achvpre, achvdep, achvnum) VALUES (800, 'Frutas', 2)");
			SCALENET.Menu menu;
			using (Mensajes avisos = new Mensajes())
			{
				menu = InformesTests.Llamar("menuItem24_Click");
			}
			// The pattern matches any prefix, so the test checks only that one such file was
			// written.
			string[] archivos = Directory.GetFiles(dir, "*_fv.txt");
			Assert.Single(archivos);
			Assert.Equal(new string[] { "1250\tFrutas\t", "800\tFrutas\t" }, File.ReadAllLines(archivos[0]));
			Assert.Equal("2 " + Global.M_Error[107, Global.idioma], menu.Status.Text);
		}

		[Fact]
		public void Exportar_no_sobrescribe_un_archivo_existente()
		{
			string dir = Carpeta();
			Datos();
			File.WriteAllText(Path.Combine(dir, "p_out.txt"), "previo\n");
			// The refusal names the file as .\p_out.txt followed by message 105.
			Mensajes avisos = new Mensajes();
			InformesTests.Llamar("menuarch2product_Click");
			avisos.Dispose();
			Assert.Equal("previo\n", File.ReadAllText(Path.Combine(dir, "p_out.txt")));
			Assert.Contains(@".\p_out.txt " + Global.M_Error[105, Global.idioma], avisos.textos.ToArray());
			// The refused export leaves the database free for the next write.
			Ejecutar("DELETE * FROM vendedor WHERE numero = 2");
			Assert.Equal("1|Ana Ruiz|\n", Filas(consultas[2]));
		}

		[Fact]
		public void Importar_salta_un_codigo_que_ya_existe()
		{
			string dir = Carpeta();
			Datos();
			// Code 2 already exists and 3 is new. The import keeps Luis Gil, adds Eva Sanz,
			// reports code 2 with message 111, and the status counts 1 imported row.
			File.WriteAllText(Path.Combine(dir, "p_out.txt"), "2\tOtro nombre\t\n3\tEva Sanz\t\n");
			Mensajes avisos = new Mensajes();
			SCALENET.Menu menu = InformesTests.Llamar("menuarch1product_Click");
			avisos.Dispose();
			Assert.Equal("1|Ana Ruiz|\n2|Luis Gil|\n3|Eva Sanz|\n", Filas(consultas[2]));
			Assert.Contains("2," + Global.M_Error[111, Global.idioma], avisos.textos.ToArray());
			Assert.Equal("1 " + Global.M_Error[264, Global.idioma], menu.Status.Text);
		}

		[Theory]
		[InlineData(1, "menuarch3vendor_Click", "SELECT numero FROM vendedor", "1|\n")]
		[InlineData(2, "menuarch3product_Click", "SELECT codigo FROM Articulos", "501|\n")]
		[InlineData(3, "menuarch3ingred_Click", "SELECT ingredientes FROM Ingredientes", "1|\n")]
		public void Depurar_borra_el_rango_de_codigos(int tipo, string manejador, string consulta, string quedan)
		{
			Carpeta();
			Datos();
			depurar d = (depurar)InformesTests.Abrir(manejador);
			// Articles use the range 502 to 600, which removes 502 and keeps 501. Vendors and
			// ingredients use 2 to 9, keeping only 1, so each status counts one deleted row.
			d.codigo1.Text = (tipo == 2) ? "502" : "2";
			d.codigo2.Text = (tipo == 2) ? "600" : "9";
			Mensajes avisos = new Mensajes();
			d.btnBorrar.PerformClick();
			avisos.Dispose();
			Assert.Equal(quedan, Filas(consulta + " ORDER BY 1"));
			Assert.Equal(Global.M_Error[261, Global.idioma], avisos.textos[0]);
			Assert.Equal("1 " + Global.M_Error[262, Global.idioma], d.txtStatus.Text);
		}

		[Fact]
		public void Depurar_ventas_borra_las_del_rango_de_fechas()
		{
			InformesTests.Ventas();
			depurar d = (depurar)InformesTests.Abrir("menuarch3ventas_Click");
			// Both dates equal, so one day is selected. The status reports 6 deleted rows, and 2
			// rows remain in each of Ventas, VentasVen and VentaReal.
			d.fecha1.Value = InformesTests.dia1;
			d.fecha2.Value = InformesTests.dia1;
			Mensajes avisos = new Mensajes();
			d.btnBorrar.PerformClick();
			avisos.Dispose();
			Assert.Equal("6 " + Global.M_Error[262, Global.idioma], d.txtStatus.Text);
			Assert.Equal(2, InformesTests.Contar("SELECT COUNT(*) FROM Ventas WHERE FechaCorte = #2026-03-02#"));
			Assert.Equal(2, InformesTests.Contar("SELECT COUNT(*) FROM VentasVen"));
			Assert.Equal(2, InformesTests.Contar("SELECT COUNT(*) FROM VentaReal"));
		}

		[Fact]
		public void Depurar_con_el_rango_al_reves_no_borra()
		{
			Carpeta();
			Datos();
			// Built directly with 1 and checked against vendedor. A start above the end leaves
			// message 260 in the status and both vendor rows in place.
			depurar d = new depurar(1);
			d.Show();
			d.codigo1.Text = "2";
			d.codigo2.Text = "1";
			d.btnBorrar.PerformClick();
			Assert.Equal(Global.M_Error[260, Global.idioma], d.txtStatus.Text);
			Assert.Equal(2, InformesTests.Contar("SELECT COUNT(*) FROM vendedor"));
		}
			/// <summary>
			/// Clicks a non-public MenuItem field of Editar through reflection.
			/// </summary>
			static void Menu(Editar e, string nombre)
		{
			((MenuItem)typeof(Editar).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(e)).PerformClick();
		}

		[Fact]
		public void Editar_pega_corrige_guarda_y_exporta_articulos()
		{
			string dir = Carpeta();
			Ejecutar("INSERT INTO Articulos (codigo, nombre, precio, numplu, impuesto, depto, grupo, fcad, tipoplu, ingredientes) VALUES (900, 'Viejo', 1.00, 9, 0, 0, 0, 0, '1', 0)");
			Ejecutar("INSERT INTO Articulos (codigo, nombre, precio, numplu, impuesto, depto, grupo, fcad, tipoplu, ingredientes) VALUES (901, 'Otro', 2.00, 8, 0, 0, 0, 0, '1', 0)");
			Editar e = (Editar)InformesTests.Abrir("menuarch5_Click");
			// More rows than the grid shows at once.
			string texto = "1\tManzana\t12.50\t1\t501\t1\t2\t16\t5\t3\r\n2\tPera\t8.00\t1\t900\t1\t2\t0\t7\t0\r\n";
			for (int i = 3; i <= 40; i++)
			{
				texto += i + "\tArticulo " + i + "\t1.00\t1\t" + (600 + i) + "\t1\t2\t0\t7\t0\r\n";
			}
			Clipboard.SetText(texto);
			Menu(e, "menuItem3");
			DataGrid dtG = (DataGrid)e.Controls[0];
			Assert.Equal("Pera", dtG[1, 1].ToString());
			// Correct the name, then leave the cell as a user would.
			Menu(e, "menuItem1");
			dtG[1, 1] = "Pera roja";
			dtG.CurrentCell = new DataGridCell(1, 2);
			string archivo = Path.Combine(dir, "articulos.txt");
			Mensajes avisos = new Mensajes();
			avisos.archivo = archivo;
			Menu(e, "menuItem2");
			Menu(e, "menuItem4");
			avisos.Dispose();
			Assert.Equal(Global.M_Error[60, Global.idioma], avisos.textos[0]);
			// 40 rows are codes 501, 900 and 603 to 640 (2 + 38). 901 was in the table before but
			// not in the grid, so it is not among them.
			Assert.Equal(40, InformesTests.Contar("SELECT COUNT(*) FROM Articulos"));
			Assert.Equal("501|Manzana|12.5|1|16|2|1|5|1|3|\n900|Pera roja|8|2|0|2|1|7|1|0|\n", Filas(consultas[1].Replace("ORDER", "WHERE codigo IN (501, 900) ORDER")));
			string[] lineas = File.ReadAllLines(archivo);
			Assert.Equal(40, lineas.Length);
			// The export keeps the pasted column order, with every field TAB-ended and the price
			// written as 8.00.
			Assert.Equal("2\tPera roja\t8.00\t1\t900\t1\t2\t0\t7\t0\t", lineas[1]);
			e.Dispose();
		}

		[Fact]
		public void Editar_avisa_de_un_codigo_repetido_al_guardar()
		{
			Carpeta();
			Editar e = new Editar();
			e.Show();
			// Both rows carry codigo 700, so saving reports message 61. Only the last message box
			// text is checked.
			Clipboard.SetText("1\tA\t1.00\t1\t700\t1\t2\t0\t7\t0\r\n2\tB\t1.00\t1\t700\t1\t2\t0\t7\t0\r\n");
			Menu(e, "menuItem3");
			Mensajes avisos = new Mensajes();
			Menu(e, "menuItem2");
			avisos.Dispose();
			Assert.Equal(Global.M_Error[61, Global.idioma], avisos.textos[avisos.textos.Count - 1]);
			e.Dispose();
		}

			[Fact]
		public void Editar_rechaza_un_precio_mayor_al_maximo()
		{
			Carpeta();
			Datos();
			Editar e = new Editar();
			e.Show();
			Menu(e, "menuItem1");
			DataGrid dtG = (DataGrid)e.Controls[0];
			// Writing 1200 into the price column and then moving the current cell is what raises
			// message 115, so Mensajes starts before the move.
			dtG[0, 2] = "1200";
			Mensajes avisos = new Mensajes();
			dtG.CurrentCell = new DataGridCell(0, 3);
			avisos.Dispose();
			Assert.Equal(Global.M_Error[115, Global.idioma], avisos.textos[0]);
			e.Dispose();
		}
	}
}
