using System;
using System.Data;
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
		private static object Llamar(object forma, string metodo, params object[] args)
		{
			return forma.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(forma, args);
		}

		private static string Estado(Form forma)
		{
			return ((Label)typeof(Baseform.Form1).GetField("txtStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forma)).Text;
		}

		internal static object Dato(string sql)
		{
			IDataReader r = new ADOutil().Obtiene_Dato(sql, Global.Conexion);
			object v = r.Read() ? r.GetValue(0) : null;
			r.Close();
			return v;
		}

		private static void Capturar(WBASC w, string numero, string serie, string ip, int conexion, int baud)
		{
			Llamar(w, "Nueva_Bascula");
			w.numBas.Text = numero;
			w.nomBas.Text = "Mostrador " + numero;
			w.nserie.Text = serie;
			w.ip.Text = ip;
			w.capacidad.Text = "30";
			w.div_minima.Text = "5";
			w.tipo_conect.SelectedIndex = conexion;
			w.baud.SelectedIndex = baud;
			Llamar(w, "Guardar_Bascula");
		}

		[Fact]
		public void Alta_cambio_y_baja_de_basculas_de_red_y_serie()
		{
			BaseDatos.Copiar();
			WBASC w = new WBASC(10, 10, 1);
			Capturar(w, "1", "A100", "127.0.0.1", 0, 0);
			Capturar(w, "2", "S200", "127.0.0.2", 1, 2);
			Assert.Equal(2, Convert.ToInt32(Dato("SELECT COUNT(*) FROM Basculas")));
			Assert.Equal(1, Convert.ToInt32(Dato("SELECT tipo_conect FROM Basculas WHERE idbas = 2")));
			Assert.Equal(2, Convert.ToInt32(Dato("SELECT baud FROM Basculas WHERE idbas = 2")));
			// WCONFIG reads these with Convert.ToInt16: a new scale has them.
			Assert.Equal(0, Convert.ToInt32(Dato("SELECT letra10 FROM Basculas WHERE idbas = 1")));

			// Change: the name of scale 1.
			Llamar(w, "Mostrar_Datos", 0);
			w.nomBas.Text = "Carnes";
			Llamar(w, "Guardar_Bascula");
			Assert.Equal("Carnes", Dato("SELECT nombre FROM Basculas WHERE idbas = 1"));
			w.Close();

			// Delete as NETWORK does: the scale goes with its PLUs, sellers and tares.
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO PLUs (indice,idbas,ip,codigo,numplu) VALUES (1,2,'127.0.0.2',5,5)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Vendedores (indice,idbas,ip,numero) VALUES (1,2,'127.0.0.2',3)");
			WBASC.Ejecutar(Global.Conexion, "INSERT INTO Taras (idbas,ip,tara1) VALUES (2,'127.0.0.2',10)");
			new WBASC().Borrar_Scale(2, "127.0.0.2");
			Assert.Null(Dato("SELECT idbas FROM Basculas WHERE idbas = 2"));
			Assert.Equal(0, Convert.ToInt32(Dato("SELECT COUNT(*) FROM PLUs")));
			Assert.Equal(0, Convert.ToInt32(Dato("SELECT COUNT(*) FROM Vendedores")));
			Assert.Equal(0, Convert.ToInt32(Dato("SELECT COUNT(*) FROM Taras")));
			Assert.Equal(1, Convert.ToInt32(Dato("SELECT COUNT(*) FROM Basculas")));
		}

		[Fact]
		public void Un_numero_de_serie_repetido_no_se_guarda()
		{
			BaseDatos.Copiar();
			WBASC w = new WBASC(10, 10, 1);
			Capturar(w, "1", "A100", "127.0.0.1", 0, 0);
			Capturar(w, "2", "a100", "127.0.0.2", 0, 0);
			Assert.Equal(Global.M_Error[91, Global.idioma], Estado(w));
			Assert.Equal(1, Convert.ToInt32(Dato("SELECT COUNT(*) FROM Basculas")));
			w.Close();
		}
	}
}
