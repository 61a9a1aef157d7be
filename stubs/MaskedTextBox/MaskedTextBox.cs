// Stand-in for the third-party MaskedTextBox control (not available): a TextBox with the mode
// flags the designer code sets. Only IPAddrOnly, the one the program sets to true, filters what
// the user types; the others are kept as plain flags. Text set from code is taken as it is.
using System;
using System.Windows.Forms;

namespace MaskedTextBox
{
	public class MaskedTextBox : TextBox
	{
		#region Modos
		private bool dateOnly, decimalOnly, digitOnly, ipAddrOnly, phoneWithAreaCode, ssnOnly;

		public bool DateOnly { get { return dateOnly; } set { dateOnly = value; } }
		public bool DecimalOnly { get { return decimalOnly; } set { decimalOnly = value; } }
		public bool DigitOnly { get { return digitOnly; } set { digitOnly = value; } }
		/// <summary>Only an IPv4 address: four numbers 0-255 separated by dots.</summary>
		public bool IPAddrOnly { get { return ipAddrOnly; } set { ipAddrOnly = value; } }
		public bool PhoneWithAreaCode { get { return phoneWithAreaCode; } set { phoneWithAreaCode = value; } }
		public bool SSNOnly { get { return ssnOnly; } set { ssnOnly = value; } }
		#endregion

		#region Filtro de teclas
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!ipAddrOnly || e.Handled || Char.IsControl(e.KeyChar))
				return;
			// The text the key would leave: the selection is replaced by the key.
			string nuevo = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
			if (!EsIP(nuevo))
				e.Handled = true;
		}

		/// <summary>True when t is the beginning of an IPv4 address.</summary>
		private static bool EsIP(string t)
		{
			string[] partes = t.Split('.');
			if (partes.Length > 4) return false;
			foreach (string p in partes)
			{
				if (p.Length > 3) return false;
				foreach (char c in p)
				{
					if (c < '0' || c > '9') return false;
				}
				if (p.Length > 0 && Convert.ToInt32(p) > 255) return false;
			}
			return true;
		}
		#endregion
	}
}
