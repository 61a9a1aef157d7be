/*
 * Drives the WAGENT vendor window and checks the vendedor table behind it. The cases are a save, a
 * second save of the same number, deletes of missing numbers, an add the file refuses, and the
 * grid and number warning when the window sits in an MDI parent. Nombre reads the stored name
 * directly and returns null when the number has no row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	public class VendedoresTests
	{
		private static string Nombre(short numero)
		{
			IDataReader r = new ADOutil().Obtiene_Dato("SELECT nombre FROM vendedor WHERE numero = " + numero, Global.Conexion);
			string nombre = r.Read() ? r.GetString(0) : null;
			r.Close();
			return nombre;
		}

		[Fact]
		public void Un_vendedor_guardado_en_WAGENT_queda_en_la_tabla_y_se_actualiza()
		{
			BaseDatos.Copiar();
			WAGENT ventana = new WAGENT(0, 0, 1);
			ventana.Show();
			Control numero = ventana.Controls.Find("numAge", true)[0];

			numero.Text = "3";
			ventana.nomAge.Text = "Ana Lopez";
			Ayuda.Boton(ventana, 1);
			Assert.Equal("Ana Lopez", Nombre(3));
			// After the first save the status shows message 5; the second save of the same number
			// expects message 4 instead.
			Assert.Equal(Global.M_Error[5, Global.idioma], ventana.Controls["txtStatus"].Text);

			// El mismo numero otra vez: se cambia el nombre, no se agrega otra fila.
			ventana.nomAge.Text = "Ana Perez";
			Ayuda.Boton(ventana, 1);
			Assert.Equal("Ana Perez", Nombre(3));
			Assert.Equal(Global.M_Error[4, Global.idioma], ventana.Controls["txtStatus"].Text);
			ventana.Close();
		}

		[Fact]
		public void WAGENT_sin_numero_o_con_uno_que_no_esta_no_falla()
		{
			BaseDatos.Copiar();
			InformesTests.Ejecutar("INSERT INTO vendedor (numero, nombre) VALUES (1, 'Ana')");
			WAGENT ventana = new WAGENT(0, 0, 1);
			ventana.Show();
			Control numero = ventana.Controls.Find("numAge", true)[0];
			using (Mensajes avisos = new Mensajes())
			{
				// Borrar un numero que no esta, y borrar despues de cancelar: nada se borra.
				numero.Text = "9";
				Ayuda.Boton(ventana, 2);
				// Button 4 is pressed between the two deletes, and the delete after it must still
				// remove nothing, as the later check of number 1 confirms.
				Ayuda.Boton(ventana, 4);
				Ayuda.Boton(ventana, 2);
				// Enter en el nombre sin numero: el aviso del numero, como al guardar.
				ventana.nomAge.Text = "Luis";
				Ayuda.Llamar(ventana, "nomAge_KeyDown", ventana.nomAge, new KeyEventArgs(Keys.Enter));
				Assert.Contains(Global.M_Error[89, Global.idioma], avisos.textos);
				Assert.Equal("Ana", Nombre(1));

				// Un alta que el archivo rechaza (el numero se dio de alta por detras) no queda en
				// la rejilla.
				InformesTests.Ejecutar("INSERT INTO vendedor (numero, nombre) VALUES (5, 'Eva')");
				numero.Text = "5";
				ventana.nomAge.Text = "Luis";
				Ayuda.Boton(ventana, 1);
				// A refused add turns the status text red, and the row the window put in its own
				// DataSet must not remain there.
				Assert.Equal(Color.Red, ventana.Controls["txtStatus"].ForeColor);
				Assert.Empty(Ayuda.Campo<ADOutil>(ventana, "Conec").dbDataSet.Tables["vendedor"].Select("nombre = 'Luis'"));
				ventana.Close();
			}
		}

		[Fact]
		public void WAGENT_muestra_los_vendedores_en_la_rejilla()
		{
			BaseDatos.Copiar();
			InformesTests.Ejecutar("INSERT INTO vendedor (numero, nombre) VALUES (1, 'Ana')");
			WAGENT ventana = new WAGENT(0, 0, 1);
			Form principal = ListasTests.Abrir(ventana);
			// Cell [0, 1] is read only after ListasTests.Abrir has shown the window inside an MDI
			// parent and pumped its messages.
			Assert.Equal("Ana", ((DataGrid)ventana.Controls.Find("dtGAgente", true)[0])[0, 1]);
			principal.Close();
		}

		[Fact]
		public void WAGENT_sin_vendedores_avisa_del_numero_solo_al_dejarlo()
		{
			BaseDatos.Copiar();
			using (Mensajes mensajes = new Mensajes())
			{
				WAGENT ventana = new WAGENT(0, 0, 1);
				Form principal = ListasTests.Abrir(ventana);
				Assert.Empty(mensajes.textos);
				ventana.nomAge.Focus();
				// DoEvents lets the focus change and its validation run, and only then does
				// warning 89 appear.
				Application.DoEvents();
				Assert.Contains(Global.M_Error[89, Global.idioma], mensajes.textos);
				principal.Close();
			}
		}
	}
}
