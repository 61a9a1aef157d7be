/*
 * Checks that a group name cannot be added twice. Each add goes through the datos window, which
 * sets datos.nomgpo on success. The second add runs while Mensajes collects the MessageBox texts,
 * so error 117 can be asserted.
 */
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
			// The name is placed between quotes in the query text, and the count must stay at 1
			// after the refused duplicate.
			IDataReader r = new ADOutil().Obtiene_Dato("SELECT COUNT(*) FROM Grupo WHERE nombre = '" + nombre + "'", Global.Conexion);
			r.Read();
			int n = Convert.ToInt32(r.GetValue(0));
			r.Close();
			return n;
		}

		// Alta de un grupo como la hace el menu del arbol de NETWORK.
		private static void Alta(string nombre)
		{
			datos alta = new datos();
			alta.Show();
			alta.Controls.Find("nombre", true)[0].Text = nombre;
			((Button)alta.Controls.Find("aceptar", true)[0]).PerformClick();
			alta.Close();
		}

		[Fact]
		public void Un_segundo_grupo_con_el_mismo_nombre_no_se_da_de_alta()
		{
			BaseDatos.Copiar();
			Alta("Mostrador");
			Assert.Equal("Mostrador", datos.nomgpo);
			using (Mensajes avisos = new Mensajes())
			{
				Alta("Mostrador");
				Assert.Equal(Global.M_Error[117, Global.idioma], avisos.textos[0]);
			}
			// Sin alta, NETWORK no recibe nombre de grupo.
			Assert.Equal("", datos.nomgpo);
			Assert.Equal(1, Grupos("Mostrador"));
		}
	}
}
