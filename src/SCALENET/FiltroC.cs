/*
 * Extends the Filtros report window with a code range. The constructor sets the inherited origen,
 * campoFecha, campos and orden by tipo: 1 reads sellers from VentasVen and filters on Vendedor,
 * and any other value reads articles from Ventas and filters on Codigo. The override of Filtro
 * appends the code bounds as two positional parameters after whatever the base filter has added.
 */
#region Using directives
using System;
using System.Data.OleDb;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Sales detail for a date range, a scale (or all) and a code range: 2 = articles (Ventas,
	/// menu Información 2), 1 = sellers (VentasVen, menu Información 3).
	/// </summary>
	public class FiltroC : Filtros
	{
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox codigo1;
		public System.Windows.Forms.TextBox codigo2;
		private string campoCodigo;

		public FiltroC(int tipo)
		{
			// This runs before the English texts below are assigned, because label4 and label5 do
			// not exist until it has created them.
			InitializeComponent2();
			if (tipo == 1)
			{
				origen = "VentasVen";
				campoFecha = "Fecha";
				campos = "Fecha, nserie, Vendedor, nombre, Codigo, PLU, Peso, Total AS Importe";
				orden = "Vendedor, Fecha";
				campoCodigo = "Vendedor";
				this.Text = Global.M_Error[156, Global.idioma].ToString();
			}
			else
			{
				origen = "Ventas";
				campoFecha = "FechaCorte";
				campos = "FechaCorte, nserie, Codigo, PLU, Cantidad, Total AS Importe";
				orden = "Codigo, FechaCorte";
				campoCodigo = "Codigo";
				this.Text = Global.M_Error[151, Global.idioma].ToString();
			}
			grupo = "";
			this.Tag = this.Text;
			// Both tipos fill the scale list from the same Basculas query, ordered by idbas.
			Llenar_Combo("SELECT idbas, nserie FROM Basculas ORDER BY idbas");
			// Only English rewrites the labels; otherwise the Spanish designer texts stay.
			if (Global.idioma == 1)
			{
				label4.Text = "From code:";
				label5.Text = "To code:";
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent2()
		{
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.codigo1 = new System.Windows.Forms.TextBox();
			this.codigo2 = new System.Windows.Forms.TextBox();
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 20);
			this.label4.Text = "Desde código:";
			// 
			// codigo1
			// 
			this.codigo1.Location = new System.Drawing.Point(95, 70);
			this.codigo1.Name = "codigo1";
			this.codigo1.Size = new System.Drawing.Size(120, 20);
			this.codigo1.TabIndex = 3;
			this.codigo1.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(230, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 20);
			this.label5.Text = "Hasta código:";
			// 
			// codigo2
			// 
			this.codigo2.Location = new System.Drawing.Point(315, 70);
			this.codigo2.Name = "codigo2";
			this.codigo2.Size = new System.Drawing.Size(120, 20);
			this.codigo2.TabIndex = 4;
			this.codigo2.Text = "";
			// The code boxes are placed on the inherited panel1, not on the form itself.
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.codigo1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.codigo2);
			this.Name = "FiltroC";
		}
		#endregion

		/// <summary>Adds the scale and the code range; null when a code is missing or the range is reversed.</summary>
		protected override string Filtro(OleDbCommand comando)
		{
			// The base filter runs first and adds its own parameters to comando, so the two code
			// parameters follow in the order their ? marks appear in the text.
			string filtro = base.Filtro(comando);
			int c1, c2;
			try
			{
				// An empty or non-numeric box throws FormatException, and null is returned in
				// place of a filter.
				c1 = Convert.ToInt32(codigo1.Text);
				c2 = Convert.ToInt32(codigo2.Text);
			}
			catch (FormatException)
			{
				return null;
			}
			// Equal codes are accepted and select a single code: 5 and 5 give Codigo >= 5 AND
			// Codigo <= 5. A first code of 7 with a second of 3 returns null.
			if (c2 < c1)
			{
				return null;
			}
			comando.Parameters.AddWithValue("@codigo1", c1);
			comando.Parameters.AddWithValue("@codigo2", c2);
			// Both bounds are inclusive.
			return filtro + " AND " + campoCodigo + " >= ? AND " + campoCodigo + " <= ?";
		}
	}
}
