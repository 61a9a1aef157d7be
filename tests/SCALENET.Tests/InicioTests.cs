/*
 * Drives the program's start-up against a fresh copy of the database. Before the code that opens
 * each named dialog runs, the tests register through MaestrosTests.Contestar what to do with it.
 * Each test then builds Menu or calls Menu.Main, invokes handlers by name through Ayuda.Llamar,
 * and checks controls, menu items and tables. The fields save the global formats when xUnit
 * constructs the class for a test, and Dispose restores them afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>
	/// The start through Menu's own code: general data, login, privileges, re-login, change of
	/// password, the clock's format and exit.
	/// </summary>
	public class InicioTests : IDisposable
	{
		// Menu_Load and WDGENERAL change the formats for the whole program: put them back.
		private char c_decimal = Global.c_decimal;
		private short n_decimal = Global.n_decimal;
		private string F_Decimal = Global.F_Decimal, F_Total = Global.F_Total, F_Fecha = Global.F_Fecha, F_Hora = Global.F_Hora, moneda = Global.moneda;

		public void Dispose()
		{
			Global.c_decimal = c_decimal;
			Global.n_decimal = n_decimal;
			Global.F_Decimal = F_Decimal;
			Global.F_Total = F_Total;
			Global.F_Fecha = F_Fecha;
			Global.F_Hora = F_Hora;
			Global.moneda = moneda;
		}

		private static void Clic(Form forma, string boton)
		{
			MaestrosTests.Pulsar(forma, boton);
		}

		/// <summary>Answers the next login; a refused one is cancelled, so no test hangs.</summary>
		private static void Entrar(string usuario, string contrasena)
		{
			MaestrosTests.Contestar("ENTRADA", delegate(Form f)
			{
				MaestrosTests.Texto(f, "txtUsuario", usuario);
				MaestrosTests.Texto(f, "txtContrasena", contrasena);
				Clic(f, "btnAceptar");
				// A form still visible after Aceptar means the login was refused.
				if (f.Visible)
					Clic(f, "btnCancelar");
			});
		}

		/// <summary>A copy of the shipped database with general data (24-hour clock).</summary>
		private static void Con_datos_generales()
		{
			BaseDatos.Copiar();
			// Tests using this helper answer no WDGENERAL dialog, unlike the first-start test,
			// which has to.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO DatosGral (car_decimal,num_decimal,car_moneda,formato_fecha,car_miles) VALUES ('.',2,'$','dd/MM/yyyy','1')");
		}

		private static SCALENET.Menu Iniciar()
		{
			SCALENET.Menu menu = new SCALENET.Menu();
			// Showing the form runs its Load, where the login answered by Entrar takes place, so
			// asserts right after Iniciar already see its outcome.
			menu.Show();
			return menu;
		}

		private static void Menu(SCALENET.Menu menu, string manejador)
		{
			// Invokes the named handler directly with a null sender, in place of a real menu
			// click.
			Ayuda.Llamar(menu, manejador, null, EventArgs.Empty);
		}

		private static bool Activo(SCALENET.Menu menu, string item)
		{
			return (Ayuda.Campo<MenuItem>(menu, item)).Enabled;
		}

		[Fact]
		public void Primer_inicio_pide_los_datos_generales_y_entra_con_el_usuario_del_README()
		{
			string dir = BaseDatos.Copiar();
			// Index 1 of cbNumDecimal gives one decimal and index 0 of cbHora the 12-hour clock,
			// as the num_decimal, F_Decimal and F_Hora asserts below confirm.
			MaestrosTests.Contestar("WDGENERAL", delegate(Form f)
			{
				(Ayuda.Campo<ComboBox>(f, "cbNumDecimal")).SelectedIndex = 1;
				(Ayuda.Campo<ComboBox>(f, "cbHora")).SelectedIndex = 0;
				Clic(f, "btnAceptar");
			});
			Entrar("admin", "admin");
			SCALENET.Menu menu = Iniciar();
			Assert.True(SCALENET.Menu.User_exit);
			Assert.Equal("111111111111111111111", Global.privilegio);
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT num_decimal FROM DatosGral")));
			Assert.Equal("0", MaestrosTests.Dato("SELECT car_miles FROM DatosGral"));
			// The formats take effect at once, as Menu does not read the table again.
			Assert.Equal("{0:###0.0}", Global.F_Decimal);
			Assert.Equal("hh:mm:sstt", Global.F_Hora);
			// Start-up leaves a Backup.mdb next to the database, the file the next test restores
			// from.
			Assert.True(File.Exists(Path.Combine(dir, "Backup.mdb")));
			menu.Close();
		}

		[Fact]
		public void Sin_Database_mdb_el_inicio_la_restaura_del_respaldo()
		{
			Con_datos_generales();
			// Renaming the database to Backup.mdb leaves only the backup, so start-up must copy it
			// back before the login can succeed.
			File.Move(Path.Combine(Global.appPath, "Database.mdb"), Path.Combine(Global.appPath, "Backup.mdb"));
			Entrar("admin", "admin");
			SCALENET.Menu menu = Iniciar();
			Assert.True(SCALENET.Menu.User_exit);
			Assert.True(File.Exists(Path.Combine(Global.appPath, "Database.mdb")));
			menu.Close();
		}

		[Fact]
		public void Sin_usuario_o_con_otra_contrasena_no_entra_y_cancelar_cierra_el_programa()
		{
			Con_datos_generales();
			// The delegate fills these so both status texts can be checked after Main has
			// returned.
			string[] estados = new string[2];
			MaestrosTests.Contestar("ENTRADA", delegate(Form f)
			{
				// With the user name left empty the status shows M_Error entry 51 in the current
				// language. A wrong password for admin then shows its own message.
				MaestrosTests.Texto(f, "txtContrasena", "admin");
				Clic(f, "btnAceptar");
				estados[0] = (Ayuda.Campo<Label>(f, "txtStatus")).Text;
				MaestrosTests.Texto(f, "txtUsuario", "admin");
				MaestrosTests.Texto(f, "txtContrasena", "otra");
				Clic(f, "btnAceptar");
				estados[1] = (Ayuda.Campo<Label>(f, "txtStatus")).Text;
				Clic(f, "btnCancelar");
			});
			// The program ends: Main returns.
			SCALENET.Menu.Main();
			// The quit the ended message loop leaves behind would close the next test's dialog.
			Application.DoEvents();
			Assert.Equal(Global.M_Error[51, Global.idioma], estados[0]);
			Assert.Equal("Contraseña incorrecta", estados[1]);
			// After the cancelled login, User_exit stays false.
			Assert.False(SCALENET.Menu.User_exit);
		}

		[Fact]
		public void Los_privilegios_del_usuario_habilitan_el_menu_al_volver_a_entrar()
		{
			Con_datos_generales();
			// WUSER stores the password after a space; a short string leaves the later items on.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Usuarios ([user],contrasena,Iniciales,nivel,privilegios) VALUES ('cajero',' c1','C',0,'101')");
			Entrar("admin", "admin");
			SCALENET.Menu menu = Iniciar();
			// admin's full privileges first enable menuadmon2, so its later false can only come
			// from the re-login.
			Assert.True(Activo(menu, "menuadmon2"));

			Entrar("cajero", "c1");
			// menuItem2_Click logs in again, and the cajero login registered above answers it.
			Menu(menu, "menuItem2_Click");
			Assert.True(SCALENET.Menu.User_exit);
			// '101' maps in order to menuadmon1, menuadmon2 and menuadmon3: 1 on, 0 off, 1 on.
			Assert.True(Activo(menu, "menuadmon1"));
			Assert.False(Activo(menu, "menuadmon2"));
			Assert.True(Activo(menu, "menuadmon3"));
			Assert.True(Activo(menu, "menuparam5"));

			Menu(menu, "MenuExit_Click");
			Assert.True(menu.IsDisposed);
		}

		[Fact]
		public void La_contrasena_cambiada_en_WPASS_sirve_para_entrar()
		{
			Con_datos_generales();
			Entrar("admin", "admin");
			SCALENET.Menu menu = Iniciar();
			Menu(menu, "menuItem3_Click");
			WPASS w = (WPASS)menu.MdiChildren[0];
			Assert.Equal(Global.M_Error[146, Global.idioma], w.Tag);
			MaestrosTests.Texto(w, "txtUsuario", "admin");
			MaestrosTests.Texto(w, "txtActual", "admin");
			MaestrosTests.Texto(w, "txtNueva", "nueva");
			MaestrosTests.Texto(w, "txtConfirma", "nueva");
			Clic(w, "btnAceptar");
			// WPASS stores the new password exactly as typed, without the leading space WUSER
			// adds.
			Assert.Equal("nueva", MaestrosTests.Dato("SELECT contrasena FROM Usuarios WHERE [user] = 'admin'"));

			Entrar("admin", "nueva");
			Menu(menu, "menuItem2_Click");
			Assert.True(SCALENET.Menu.User_exit);
			menu.Close();
		}

		[Fact]
		public void Los_datos_generales_cambiados_se_ven_en_el_reloj()
		{
			Con_datos_generales();
			Entrar("admin", "admin");
			SCALENET.Menu menu = Iniciar();
			Menu(menu, "menuparam5_Click");
			WDGENERAL w = (WDGENERAL)menu.MdiChildren[0];
			(Ayuda.Campo<ComboBox>(w, "cbFecha")).SelectedItem = "yyyy-MM-dd";
			Clic(w, "btnAceptar");
			Assert.Equal("yyyy-MM-dd", MaestrosTests.Dato("SELECT formato_fecha FROM DatosGral"));
			// Saving updates the single DatosGral row rather than adding a second one.
			Assert.Equal(1, Convert.ToInt32(MaestrosTests.Dato("SELECT COUNT(*) FROM DatosGral")));

			// Running the timer handler once redraws the Fecha panel in the new date format, with
			// no need to wait for a tick.
			Menu(menu, "timer_clock_Tick");
			Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), (Ayuda.Campo<StatusBarPanel>(menu, "Fecha")).Text);
			menu.Close();
		}

		[Fact]
		public void Con_setup_en_US_el_programa_arranca_en_ingles()
		{
			Con_datos_generales();
			// With this setup.txt the menu and status bar are expected in English.
			File.WriteAllText(Path.Combine(Global.appPath, "setup.txt"), "en-US\r\n");
			// Main changes the thread cultures, so they are saved here and put back in finally.
			CultureInfo cultura = Thread.CurrentThread.CurrentCulture, interfaz = Thread.CurrentThread.CurrentUICulture;
			string menu = null, estado = null;
			MaestrosTests.Contestar("ENTRADA", delegate(Form e)
			{
				MaestrosTests.Texto(e, "txtUsuario", "admin");
				MaestrosTests.Texto(e, "txtContrasena", "admin");
				Clic(e, "btnAceptar");
				// Once the main window has loaded (after the login), read its menu and status
				// bar and close it; a timer started earlier could close it inside its Load.
				MaestrosTests.Contestar("Menu", delegate(Form f)
				{
					menu = (Ayuda.Campo<MenuItem>(f, "Menuadmon")).Text;
					estado = (Ayuda.Campo<StatusBarPanel>(f, "Status")).Text;
					f.Close();
				});
			});
			try
			{
				SCALENET.Menu.Main();
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = cultura;
				Thread.CurrentThread.CurrentUICulture = interfaz;
				// idioma and idioma2 are also reset to 0 and es-MX, so the English start does not
				// carry over into later tests.
				Global.idioma = 0;
				Global.idioma2 = "es-MX";
			}
			Assert.Equal("&Administration", menu);
			Assert.Equal("Ready", estado);
		}
	}
}
