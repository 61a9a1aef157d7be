/*
 * Tests for the vendor window WAGENT against a fresh database copy: saving a vendor, updating it
 * when the same number is saved again, showing vendors in the grid, and the message given only
 * when the number field is left.
 */
using System;
using System.Data;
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
			// The number is a short and is concatenated into the SQL. Returns null when no vendor
			// has that number.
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
			// Button 1 saves the vendor. A first save of number 3 inserts a row and shows status
			// message 5.
			Ayuda.Boton(ventana, 1);
			Assert.Equal("Ana Lopez", Nombre(3));
			Assert.Equal(Global.M_Error[5, Global.idioma], ventana.Controls["txtStatus"].Text);

			// El mismo numero otra vez: se cambia el nombre, no se agrega otra fila.
			ventana.nomAge.Text = "Ana Perez";
			// Saving number 3 again updates the name and shows message 4 instead of 5.
			Ayuda.Boton(ventana, 1);
			Assert.Equal("Ana Perez", Nombre(3));
			Assert.Equal(Global.M_Error[4, Global.idioma], ventana.Controls["txtStatus"].Text);
			ventana.Close();
		}

		[Fact]
		public void WAGENT_muestra_los_vendedores_en_la_rejilla()
		{
			BaseDatos.Copiar();
			InformesTests.Ejecutar("INSERT INTO vendedor (numero, nombre) VALUES (1, 'Ana')");
			WAGENT ventana = new WAGENT(0, 0, 1);
			Form principal = ListasTests.Abrir(ventana);
			// Row 0, column 1 of the grid holds the vendor's name.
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
				// Moving focus to the name field makes the number field lose focus. DoEvents
				// processes that change, and message 89 must appear only after it, not when the
				// window opens.
				ventana.nomAge.Focus();
				Application.DoEvents();
				Assert.Contains(Global.M_Error[89, Global.idioma], mensajes.textos);
				principal.Close();
			}
		}
	}
}
