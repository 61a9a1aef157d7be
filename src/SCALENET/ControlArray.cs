#region Using directives
using System;
using System.Collections;
using System.Windows.Forms;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Arreglo de controles del mismo tipo: Index da la posicion de un control en el arreglo.
	/// </summary>
	public class ControlArray
	{
		private ArrayList controles = new ArrayList();

		public ControlArray(params Control[] lista)
		{
			controles.AddRange(lista);
		}

		/// <summary>
		/// Posicion del control, o -1 si no esta en el arreglo.
		/// </summary>
		public int Index(Control control)
		{
			return controles.IndexOf(control);
		}
	}
}
