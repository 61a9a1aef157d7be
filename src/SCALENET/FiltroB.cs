#region Using directives
using System;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Cash closings of the scales of one group (or all), per scale, for a date range: VentaReal
	/// grouped by scale with the count of closings, their total and discounts.
	/// </summary>
	public class FiltroB : Filtros
	{
		public FiltroB()
		{
			origen = "VentaReal";
			campoFecha = "Fecha";
			campos = "nserie, COUNT(*) AS Cortes, SUM(Total) AS Importe, SUM(descuentos) AS Descuentos";
			grupo = "nserie";
			orden = "nserie";
			campoCombo = "idgpo";
			this.Text = Global.M_Error[157, Global.idioma].ToString();
			this.Tag = this.Text;
			label3.Text = "Grupo:";
			Llenar_Combo("SELECT idgpo, nombre FROM Grupo ORDER BY idgpo");
		}
	}
}
