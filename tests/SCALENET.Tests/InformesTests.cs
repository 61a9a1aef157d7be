using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	/// <summary>
	/// Reports of the Información menu over the sales of two scales on two dates, as the cash
	/// closing leaves them: each report's own query, run through its form.
	/// </summary>
	public class InformesTests
	{
		public static DateTime dia1 = new DateTime(2026, 3, 1);
		public static DateTime dia2 = new DateTime(2026, 3, 2);

		internal static void Ejecutar(string sql)
		{
			new ADOutil().InsertarReader(Global.Conexion, sql, "");
		}

		internal static int Contar(string sql)
		{
			IDataReader lector = new ADOutil().Obtiene_Dato(sql, Global.Conexion);
			lector.Read();
			int n = Convert.ToInt32(lector.GetValue(0));
			lector.Close();
			return n;
		}

		/// <summary>Scale 1 (S1, group 1) and scale 2 (S2, no group) with sales on both days.</summary>
		internal static void Ventas()
		{
			BaseDatos.Copiar();
			Ejecutar("INSERT INTO Grupo (idgpo, nombre) VALUES (1, 'Carnes')");
			Ejecutar("INSERT INTO Basculas (idbas, idgpo, ip, nserie, nombre) VALUES (1, 1, '127.0.0.1', 'S1', 'Uno')");
			Ejecutar("INSERT INTO Basculas (idbas, idgpo, ip, nserie, nombre) VALUES (2, 0, '127.0.0.2', 'S2', 'Dos')");
			string[] ventas = new string[] {
				"'S1', 1, 1, 1, 100, 1, 10.00, 1, #2026-03-01#", "'S1', 1, 1, 1, 100, 1, 20.00, 1, #2026-03-02#",
				"'S2', 2, 0, 2, 200, 2, 5.50, 2, #2026-03-01#", "'S2', 2, 0, 2, 100, 1, 20.00, 1, #2026-03-02#" };
			string[] vendedor = new string[] {
				"'S1', 1, 1, 'Ana', 1, 100, 1, 10.00, #2026-03-01#", "'S1', 1, 1, 'Ana', 1, 100, 1, 20.00, #2026-03-02#",
				"'S2', 2, 0, 'Luis', 2, 200, 2, 5.50, #2026-03-01#", "'S2', 2, 0, 'Ana', 1, 100, 1, 20.00, #2026-03-02#" };
			string[] cortes = new string[] {
				"'S1', 1, 1, 10, 10.00, #2026-03-01#", "'S1', 1, 1, 20, 20.00, #2026-03-02#",
				"'S2', 2, 0, 6, 5.50, #2026-03-01#", "'S2', 2, 0, 20, 20.00, #2026-03-02#" };
			for (int i = 0; i < 4; i++)
			{
				Ejecutar("INSERT INTO Ventas (nserie, idbas, idgpo, Grupo, Codigo, PLU, Total, Depto, FechaCorte) VALUES (" + ventas[i] + ")");
				Ejecutar("INSERT INTO VentasVen (nserie, idbas, idgpo, nombre, Vendedor, Codigo, PLU, Total, Fecha) VALUES (" + vendedor[i] + ")");
				Ejecutar("INSERT INTO VentaReal (nserie, idbas, idgpo, Corte, Total, Fecha) VALUES (" + cortes[i] + ")");
			}
		}

		/// <summary>
		/// Runs a Menu handler as its menu item does and returns the window it opened (an MDI
		/// child or an owned window).
		/// </summary>
		internal static Form Abrir(string manejador)
		{
			SCALENET.Menu menu = Llamar(manejador);
			return menu.MdiChildren.Length > 0 ? menu.MdiChildren[0] : menu.OwnedForms[0];
		}

		/// <summary>Runs a Menu handler as its menu item does.</summary>
		internal static SCALENET.Menu Llamar(string manejador)
		{
			SCALENET.Menu menu = new SCALENET.Menu();
			Ayuda.Llamar(menu, manejador, null, EventArgs.Empty);
			return menu;
		}

		static void Revisar(Filtros f, DateTime desde, DateTime hasta, int combo, int filas, decimal total)
		{
			f.fecha1.Value = desde;
			f.fecha2.Value = hasta;
			f.cbBascula.SelectedIndex = combo;
			f.Consultar();
			Assert.Same(f.tabla, f.dtG.DataSource);
			Assert.Equal(filas, f.tabla.Rows.Count);
			Assert.EndsWith("Total: " + string.Format(Global.F_Total, total), f.txtTotal.Text);
			f.Dispose();
		}

		// Menu handler (Filtros mode), days 1..2 or one day, combo item (0 all, 1 = S1, 2 = S2), rows, total
		[Theory]
		[InlineData("menuItem14_Click", 1, 2, 0, 2, "55.50")]   // 1 by article: 100/1 and 200/2
		[InlineData("menuItem15_Click", 1, 2, 0, 2, "55.50")]   // 2 by department
		[InlineData("menuItem16_Click", 1, 2, 2, 1, "25.50")]   // 3 by group, scale S2 only
		[InlineData("menuItem20_Click", 1, 2, 0, 2, "55.50")]   // 4 by seller: Ana, Luis
		[InlineData("menuItem19_Click", 1, 1, 0, 2, "15.50")]   // 5 by seller and article, first day
		[InlineData("menuItem18_Click", 1, 2, 1, 2, "30.00")]   // 6 closings of S1
		[InlineData("menuItem22_Click", 2, 2, 0, 1, "40.00")]   // 7 by day, second day
		[InlineData("menuItem3_Click_1", 1, 2, 2, 2, "25.50")]  // 8 seller detail of S2 (owned window)
		public void Filtros_muestra_las_ventas_del_reporte(string manejador, int d1, int d2, int combo, int filas, string total)
		{
			Ventas();
			Revisar((Filtros)Abrir(manejador), d1 == 1 ? dia1 : dia2, d2 == 1 ? dia1 : dia2, combo, filas, Convert.ToDecimal(total, System.Globalization.CultureInfo.InvariantCulture));
		}

		[Fact]
		public void FiltroB_muestra_los_cortes_del_grupo()
		{
			Ventas();
			FiltroB f = (FiltroB)Abrir("menuItem21_Click");
			Assert.Equal(Global.M_Error[157, Global.idioma], f.Tag);
			Revisar(f, dia1, dia2, 1, 1, 30.00m);
		}

		[Theory]
		[InlineData("menuItem4_Click_1", "100", "100", 3, "50.00")]  // FiltroC(2): articles 100..100
		[InlineData("menuItem17_Click", "2", "2", 1, "5.50")]        // FiltroC(1): seller 2
		public void FiltroC_muestra_las_ventas_del_rango(string manejador, string c1, string c2, int filas, string total)
		{
			Ventas();
			FiltroC f = (FiltroC)Abrir(manejador);
			f.codigo1.Text = c1;
			f.codigo2.Text = c2;
			Revisar(f, dia1, dia2, 0, filas, Convert.ToDecimal(total, System.Globalization.CultureInfo.InvariantCulture));
		}

		[Fact]
		public void Filtros_con_la_fecha_final_antes_de_la_inicial_no_consulta()
		{
			Ventas();
			Filtros f = new Filtros(1);
			f.fecha1.Value = dia2;
			f.fecha2.Value = dia1;
			f.Consultar();
			Assert.Null(f.tabla);
			Assert.Equal(Global.M_Error[260, Global.idioma], f.txtTotal.Text);
		}

		[Fact]
		public void ListaC_muestra_los_ingredientes()
		{
			BaseDatos.Copiar();
			Ejecutar("INSERT INTO Ingredientes (ingredientes, desc1) VALUES (2, 'Sal, azucar')");
			Ejecutar("INSERT INTO Ingredientes (ingredientes, desc1) VALUES (1, 'Harina de trigo')");
			ListaC l = (ListaC)Abrir("menuItem9_Click");
			Assert.Equal(2, l.tabla.Rows.Count);
			Assert.Equal(1, Convert.ToInt32(l.tabla.Rows[0]["ingredientes"]));
			Assert.Equal("Harina de trigo", l.tabla.Rows[0]["desc1"]);
			Assert.EndsWith("2", l.txtTotal.Text);
		}
	}
}
