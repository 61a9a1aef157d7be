using System;
using System.Data;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	public class GruposTests
	{
		private static int Grupos(string nombre)
		{
			IDataReader r = new ADOutil().Obtiene_Dato("SELECT COUNT(*) FROM Grupo WHERE nombre = '" + nombre + "'", Global.Conexion);
			r.Read();
			int n = Convert.ToInt32(r.GetValue(0));
			r.Close();
			return n;
		}

		[Fact]
		public void Un_grupo_dado_de_alta_en_datos_se_encuentra_y_se_borra_como_lo_hace_NETWORK()
		{
			BaseDatos.Copiar();
			datos alta = new datos();
			alta.Show();
			alta.Controls.Find("nombre", true)[0].Text = "Mostrador";
			((Button)alta.Controls.Find("aceptar", true)[0]).PerformClick();
			Assert.Equal("Mostrador", datos.nomgpo);
			Assert.Equal(1, Grupos("Mostrador"));

			// Un segundo grupo con el mismo nombre no se da de alta.
			alta = new datos();
			alta.Show();
			alta.Controls.Find("nombre", true)[0].Text = "Mostrador";
			((Button)alta.Controls.Find("aceptar", true)[0]).PerformClick();
			alta.Close();
			Assert.Equal("", datos.nomgpo);
			Assert.Equal(1, Grupos("Mostrador"));

			// Tecla Supr sobre el grupo en NETWORK: se busca por nombre y se borra por numero.
			short numero = datos.numgpo;
			datos.numgpo = 0;
			datos borrar = new datos();
			Assert.True(borrar.Buscar_Grupo("Mostrador"));
			Assert.Equal(numero, datos.numgpo);
			Assert.True(borrar.Del_Grupo("Mostrador", datos.numgpo));
			Assert.Equal(0, Grupos("Mostrador"));
		}
	}
}
