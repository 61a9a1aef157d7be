using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	public class ListasTests
	{
		/// <summary>Una ventana MDI, como la principal del programa, con la hija abierta en ella.</summary>
		public static Form Abrir(Form hija)
		{
			Form principal = new Form();
			principal.IsMdiContainer = true;
			hija.MdiParent = principal;
			hija.Show();
			principal.Show();
			Application.DoEvents();
			return principal;
		}

		[Fact]
		public void Las_listas_de_vendedores_departamentos_y_articulos_abren_vacias()
		{
			BaseDatos.Copiar();
			foreach (Form lista in new Form[] { new ListaA(2), new ListaA(1), new ListaB() })
			{
				// Al activarse, la lista da el foco a su rejilla; con la tabla vacia no debe caer.
				Form principal = Abrir(lista);
				Assert.False(lista.IsDisposed);
				principal.Close();
			}
		}
	}
}
