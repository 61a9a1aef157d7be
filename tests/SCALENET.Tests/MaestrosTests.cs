using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>
	/// Master data through their windows: articles, vendors, users, departments, ingredients,
	/// price change over a range and the lists.
	/// </summary>
	public class MaestrosTests : IDisposable
	{
		/// <summary>After each test: its MessageBox closer stops, so other tests see their own.</summary>
		public void Dispose()
		{
			if (mensajes != null)
				mensajes.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		private CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

		/// <summary>
		/// Answers every MessageBox (validation messages also come from the controls' Validating
		/// handlers) and keeps its text; made in the test, since a Forms timer ticks on the
		/// thread that made it.
		/// </summary>
		private Mensajes mensajes;

		/// <summary>
		/// A click on a button as Button.OnClick gives it (PerformClick does nothing while the
		/// window cannot take the focus yet).
		/// </summary>
		internal static void Pulsar(Form forma, string boton)
		{
			typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ayuda.Campo<Button>(forma, boton), new object[] {EventArgs.Empty});
		}

		internal static void Texto(object forma, string control, string texto)
		{
			(Ayuda.Campo<Control>(forma, control)).Text = texto;
		}

		/// <summary>Item i of the drop-down menu of toolbar button b.</summary>
		internal static void Desplegable(Form forma, int b, int i, string manejador)
		{
			ToolBar barra = Ayuda.Campo<ToolBar>(forma, "toolBar1");
			Ayuda.Llamar(forma, manejador, barra.Buttons[b].DropDownMenu.MenuItems[i], EventArgs.Empty);
		}

		/// <summary>
		/// Answers the next modal window whose type name contains nombre (a MessageBox or a
		/// dialog) once it is open: accion gets the window.
		/// </summary>
		internal static void Contestar(string nombre, Action<Form> accion)
		{
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name.IndexOf(nombre) >= 0 && f.Visible)
					{
						t.Stop();
						t.Dispose();
						accion(f);
						return;
					}
				}
			};
			t.Start();
		}

		internal static void Buscar_(string dato)
		{
			Contestar("Buscar", delegate(Form f)
			{
				Texto(f, "txtDato", dato);
				Pulsar(f, "btnAceptar");
			});
		}

		internal static object Dato(string sql)
		{
			IDataReader r = new ADOutil().Obtiene_Dato(sql, Global.Conexion);
			object v = r.Read() ? r.GetValue(0) : null;
			r.Close();
			return v;
		}

		private static int Cuenta(string tabla)
		{
			return Convert.ToInt32(Dato("SELECT COUNT(*) FROM " + tabla));
		}

		private static void Articulo(WARTI w, string codigo, string nombre, string precio)
		{
			Ayuda.Boton(w, 0);
			Texto(w, "codigo", codigo);
			Texto(w, "desc1", nombre);
			Texto(w, "numplu", codigo);
			Texto(w, "x_precio", precio);
			Ayuda.Boton(w, 1);
		}

		[Fact]
		public void Articulos_alta_cambio_busqueda_movimiento_y_baja()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			// The culture Menu sets; on a day up to 12 the date must reach the file month-first.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
			WARTI w = new WARTI(0, 0, 1);
			(Ayuda.Campo<Global>(w, "G")).MyDateShort = new DateTime(2026, 3, 4);
			w.Show();
			Articulo(w, "1", "Jamón", "10.50");
			Articulo(w, "2", "Queso", "20");
			Assert.Equal(2, Cuenta("Articulos"));
			Assert.Equal(20m, Convert.ToDecimal(Dato("SELECT precio FROM Articulos WHERE codigo = 2")));
			Assert.Equal(new DateTime(2026, 3, 4), Dato("SELECT actualizado FROM Articulos WHERE codigo = 2"));
			// A new code the file already holds (added behind the window) is refused and does
			// not stay in the window's table.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Articulos (codigo, nombre, numplu) VALUES (3, 'Pan', 3)");
			Articulo(w, "3", "Leche", "9");
			Assert.Empty(Ayuda.Campo<ADOutil>(w, "Conec").dbDataSet.Tables["Articulos"].Select("nombre = 'Leche'"));
			WBASC.Ejecutar(Global.Conexion, "DELETE * FROM Articulos WHERE codigo = 3");

			// Change: the name of article 1, found by code through the search menu.
			Buscar_("1");
			Desplegable(w, 3, 0, "toolBar4_ButtonMenuClick");
			Assert.Equal("1", (Ayuda.Campo<Control>(w, "codigo")).Text);
			Texto(w, "desc1", "Jamón serrano");
			Ayuda.Boton(w, 1);
			Assert.Equal("Jamón serrano", Dato("SELECT nombre FROM Articulos WHERE codigo = 1"));
			Assert.Equal(new DateTime(2026, 3, 4), Dato("SELECT actualizado FROM Articulos WHERE codigo = 1"));

			// Find by name, then move back and forth.
			Buscar_("Que");
			Desplegable(w, 3, 1, "toolBar4_ButtonMenuClick");
			Assert.Equal("2", (Ayuda.Campo<Control>(w, "codigo")).Text);
			Ayuda.Boton(w, 6);
			Assert.Equal("1", (Ayuda.Campo<Control>(w, "codigo")).Text);
			Ayuda.Boton(w, 7);
			Assert.Equal("2", (Ayuda.Campo<Control>(w, "codigo")).Text);

			// Delete article 2 (the current one), answering yes.
			Ayuda.Boton(w, 2);
			Assert.Equal(1, Cuenta("Articulos"));
			Assert.Null(Dato("SELECT codigo FROM Articulos WHERE codigo = 2"));

			// Article 1 is deleted behind the window: the delete reports the conflict.
			WBASC.Ejecutar(Global.Conexion, "DELETE * FROM Articulos WHERE codigo = 1");
			Ayuda.Boton(w, 2);
			Assert.EndsWith("1", (Ayuda.Campo<Control>(w, "txtStatus")).Text);
			// Delete after Cancel emptied the code: nothing to delete.
			Ayuda.Boton(w, 5);
			Ayuda.Boton(w, 2);
			w.Close();
		}

		/// <summary>A mouse click on row fila of a grid, as the grid gets it.</summary>
		internal static void Clic(DataGrid g, int fila)
		{
			System.Drawing.Rectangle r = g.GetCellBounds(fila, 1);
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0);
			Type t = typeof(DataGrid);
			t.GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] {e});
			t.GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] {e});
			t.GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] {EventArgs.Empty});
		}

		/// <summary>The field shown after a click on the second row of the window's grid.</summary>
		private static string Clic_fila_1(Form w, string rejilla, string campo)
		{
			Clic(Ayuda.Campo<DataGrid>(w, rejilla), 1);
			return (Ayuda.Campo<Control>(w, campo)).Text;
		}

		[Fact]
		public void Ventanas_abiertas_en_tabla_vacia_el_clic_elige_la_fila()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WARTI a = new WARTI(0, 0, 1);
			WDEPTO d = new WDEPTO(10, 10);
			WINGRE i = new WINGRE(10, 10);
			WBASC b = new WBASC(10, 10, 1);
			Form[] ventanas = {a, d, i, b};
			foreach (Form f in ventanas)
				f.Show();
			string[] nombres = {"Manzana", "Leche", "Pan"};
			for (int n = 1; n <= 3; n++)
			{
				Articulo(a, n.ToString(), nombres[n - 1], "10");
				Ayuda.Boton(d, 0);
				Texto(d, "nomDepto", nombres[n - 1]);
				Ayuda.Boton(d, 1);
				Ayuda.Boton(i, 0);
				Texto(i, "txtIngrediente", nombres[n - 1]);
				Ayuda.Boton(i, 1);
				Ayuda.Boton(b, 0);
				b.nserie.Text = "S" + n;
				b.ip.Text = "127.0.0." + n;
				Ayuda.Boton(b, 1);
			}
			Assert.Equal("2", Clic_fila_1(a, "dtG", "codigo"));
			Assert.Equal("Leche", Clic_fila_1(d, "dtG", "nomDepto"));
			Assert.Equal("Leche", Clic_fila_1(i, "dtG", "txtIngrediente"));
			Assert.Equal("2", Clic_fila_1(b, "dtGBasculas", "numBas"));
			foreach (Form f in ventanas)
				f.Close();
		}

		[Fact]
		public void Articulo_sin_descripcion_no_se_guarda()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WARTI w = new WARTI(0, 0, 1);
			w.Show();
			Articulo(w, "1", "", "1");
			Assert.Equal(new object[] {Global.M_Error[88, Global.idioma]}, mensajes.textos.ToArray());
			Assert.Equal(0, Cuenta("Articulos"));
			w.Close();
		}

		[Fact]
		public void Cambio_de_precios_por_rango()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WARTI w = new WARTI(0, 0, 1);
			w.Show();
			Articulo(w, "1", "Uno", "10");
			Articulo(w, "2", "Dos", "20");
			Articulo(w, "3", "Tres", "30");
			// The range 2..3 with 10 percent, through the Precios dialog of button 9.
			Contestar("Precios", delegate(Form f)
			{
				(Ayuda.Campo<RadioButton>(f, "rbPorcentaje")).Checked = true;
				Texto(f, "txtIncremento", "10");
				Texto(f, "txtInicio", "2");
				Texto(f, "txtFinal", "3");
				Pulsar(f, "btnAceptar");
			});
			Desplegable(w, 9, 1, "toolBar10_ButtonMenuClick");
			Assert.Equal(10m, Convert.ToDecimal(Dato("SELECT precio FROM Articulos WHERE codigo = 1")));
			Assert.Equal(22m, Convert.ToDecimal(Dato("SELECT precio FROM Articulos WHERE codigo = 2")));
			Assert.Equal(33m, Convert.ToDecimal(Dato("SELECT precio FROM Articulos WHERE codigo = 3")));

			// Cancel changes nothing.
			Contestar("Precios", delegate(Form f) { Pulsar(f, "btnCancelar"); });
			Desplegable(w, 9, 1, "toolBar10_ButtonMenuClick");
			Assert.Equal(22m, Convert.ToDecimal(Dato("SELECT precio FROM Articulos WHERE codigo = 2")));

			// A delete after the change takes only the deleted row to the file.
			Buscar_("3");
			Desplegable(w, 3, 0, "toolBar4_ButtonMenuClick");
			Ayuda.Boton(w, 2);
			Assert.Null(Dato("SELECT codigo FROM Articulos WHERE codigo = 3"));
			Assert.Equal(22m, Convert.ToDecimal(Dato("SELECT precio FROM Articulos WHERE codigo = 2")));
			w.Close();
		}

		[Fact]
		public void Vendedores_busqueda_por_nombre_y_por_numero_movimiento_y_baja()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WAGENT w = new WAGENT(10, 10, 1);
			w.Show();
			Ayuda.Boton(w, 0);
			w.nomAge.Text = "Ana";
			Ayuda.Boton(w, 1);
			Ayuda.Boton(w, 0);
			w.nomAge.Text = "Beto";
			Ayuda.Boton(w, 1);

			// Item 1 of the search menu is the search by name, item 0 by number.
			Buscar_("An");
			Desplegable(w, 3, 1, "toolBar1_ButtonMenuClick");
			Assert.Equal("1", (Ayuda.Campo<Control>(w, "numAge")).Text);
			Buscar_("2");
			Desplegable(w, 3, 0, "toolBar1_ButtonMenuClick");
			Assert.Equal("Beto", w.nomAge.Text);
			Ayuda.Boton(w, 5);
			Assert.Equal("Ana", w.nomAge.Text);

			Ayuda.Boton(w, 2);
			Assert.Equal(1, Cuenta("vendedor"));
			w.Close();
		}

		[Fact]
		public void Usuarios_alta_con_privilegios_busqueda_y_baja()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			int antes = Cuenta("Usuarios");
			WUSER w = new WUSER(10, 10);
			w.Show();
			Ayuda.Boton(w, 0);
			Texto(w, "textBox1", "cajero");
			Texto(w, "textBox2", "123");
			(Ayuda.Campo<CheckBox>(w, "atributo1")).Checked = true;
			Ayuda.Boton(w, 1);
			Assert.Equal("010000000000000000000", ((string)Dato("SELECT privilegios FROM Usuarios WHERE [user] = 'cajero'")).Trim());

			Buscar_("cajero");
			Ayuda.Boton(w, 3);
			Assert.Equal("cajero", (Ayuda.Campo<Control>(w, "textBox1")).Text);
			(Ayuda.Campo<CheckBox>(w, "atributo3")).Checked = true;
			Ayuda.Boton(w, 1);
			Assert.Equal("010100000000000000000", ((string)Dato("SELECT privilegios FROM Usuarios WHERE [user] = 'cajero'")).Trim());

			Ayuda.Boton(w, 2);
			Assert.Equal(antes, Cuenta("Usuarios"));
			w.Close();
		}

		[Fact]
		public void Departamentos_se_numeran_sin_huecos()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WDEPTO w = new WDEPTO(10, 10);
			w.Show();
			Ayuda.Boton(w, 0);
			Assert.Equal("0", (Ayuda.Campo<Control>(w, "numDepto")).Text);
			Texto(w, "nomDepto", "Carnes");
			Ayuda.Boton(w, 1);
			Ayuda.Boton(w, 0);
			Texto(w, "nomDepto", "Frutas");
			Ayuda.Boton(w, 1);
			Assert.Equal("Frutas", Dato("SELECT Descripcion FROM Depto WHERE depto = 1"));

			// Number 5 would leave a gap: refused.
			Texto(w, "numDepto", "5");
			Texto(w, "nomDepto", "Salchichonería");
			Ayuda.Boton(w, 1);
			Assert.Equal(2, Cuenta("Depto"));

			// Change, find by description, move, and delete: only the last one goes.
			Buscar_("Car");
			Desplegable(w, 3, 1, "MenuBuscar_Click");
			Assert.Equal("0", (Ayuda.Campo<Control>(w, "numDepto")).Text);
			Texto(w, "nomDepto", "Carnes frías");
			Ayuda.Boton(w, 1);
			Assert.Equal("Carnes frías", Dato("SELECT Descripcion FROM Depto WHERE depto = 0"));
			Ayuda.Boton(w, 2);
			Assert.Equal(2, Cuenta("Depto"));
			Ayuda.Boton(w, 6);
			Assert.Equal("1", (Ayuda.Campo<Control>(w, "numDepto")).Text);
			Ayuda.Boton(w, 2);
			Assert.Null(Dato("SELECT depto FROM Depto WHERE depto = 1"));
			w.Close();
		}

		[Fact]
		public void Ingredientes_alta_cambio_busqueda_y_baja()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WINGRE w = new WINGRE(10, 10);
			w.Show();
			Ayuda.Boton(w, 0);
			Texto(w, "txtIngrediente", "Harina, sal");
			Ayuda.Boton(w, 1);
			Ayuda.Boton(w, 0);
			Texto(w, "txtIngrediente", "Leche");
			Ayuda.Boton(w, 1);
			Assert.Equal("Leche", Dato("SELECT desc1 FROM Ingredientes WHERE ingredientes = 2"));

			Buscar_("1");
			Ayuda.Boton(w, 3);
			Assert.Equal("Harina, sal", (Ayuda.Campo<Control>(w, "txtIngrediente")).Text);
			Texto(w, "txtIngrediente", "Harina, sal, agua");
			Ayuda.Boton(w, 1);
			Assert.Equal("Harina, sal, agua", Dato("SELECT desc1 FROM Ingredientes WHERE ingredientes = 1"));
			Ayuda.Boton(w, 6);
			Assert.Equal("2", (Ayuda.Campo<Control>(w, "Num_ing")).Text);

			Ayuda.Boton(w, 2);
			Assert.Equal(1, Cuenta("Ingredientes"));

			// No number: nothing is saved or deleted; a number that is not there: nothing is deleted.
			Texto(w, "Num_ing", "");
			Ayuda.Boton(w, 1);
			Ayuda.Boton(w, 2);
			Texto(w, "Num_ing", "9");
			Ayuda.Boton(w, 2);
			Assert.Equal(1, Cuenta("Ingredientes"));
			// A number the file already holds (added behind the window) is refused and does not
			// stay in the window's table.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Ingredientes (ingredientes, desc1) VALUES (8, 'Azucar')");
			Texto(w, "Num_ing", "8");
			Texto(w, "txtIngrediente", "Miel");
			Ayuda.Boton(w, 1);
			Assert.Empty(Ayuda.Campo<ADOutil>(w, "Conec").dbDataSet.Tables["Ingredientes"].Select("desc1 = 'Miel'"));
			w.Close();
		}

		[Fact]
		public void Ingredientes_el_boton_que_envia_dice_Actualizar()
		{
			BaseDatos.Copiar();
			WINGRE w = new WINGRE(10, 10);
			Assert.Equal(Global.M_Error[196, Global.idioma], (Ayuda.Campo<ToolBar>(w, "toolBar1")).Buttons[8].Text);
			w.Close();
		}

		[Fact]
		public void Listas_de_vendedores_y_articulos()
		{
			BaseDatos.Copiar();
			mensajes = new Mensajes();
			WAGENT a = new WAGENT(10, 10, 1);
			a.Show();
			Ayuda.Boton(a, 0);
			a.nomAge.Text = "Ana";
			Ayuda.Boton(a, 1);
			WARTI w = new WARTI(0, 0, 1);
			w.Show();
			Articulo(w, "7", "Pan", "3");
			Articulo(w, "8", "Leche", "4");

			ListaA la = new ListaA(2);
			DataGrid g = Ayuda.Campo<DataGrid>(la, "dtG");
			Assert.Equal(1, ((DataSet)g.DataSource).Tables[g.DataMember].Rows.Count);
			ListaB lb = new ListaB();
			g = Ayuda.Campo<DataGrid>(lb, "dtG");
			Assert.Equal(2, ((DataSet)g.DataSource).Tables[g.DataMember].Rows.Count);
			Assert.Equal(Global.M_Error[138, Global.idioma], lb.Tag);
			a.Close();
			w.Close();
		}
	}
}
