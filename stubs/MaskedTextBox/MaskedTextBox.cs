// Stand-in for the third-party MaskedTextBox control (not available): a TextBox whose mode
// flags filter what the user types. Text set from code is taken as it is.
using System;
using System.Windows.Forms;

namespace MaskedTextBox
{
	public class MaskedTextBox : TextBox
	{
		#region Modos
		private bool dateOnly, decimalOnly, digitOnly, ipAddrOnly, phoneWithAreaCode, ssnOnly;

		/// <summary>Only a date dd/mm/yyyy.</summary>
		public bool DateOnly { get { return dateOnly; } set { dateOnly = value; } }
		/// <summary>Only digits with one decimal point.</summary>
		public bool DecimalOnly { get { return decimalOnly; } set { decimalOnly = value; } }
		/// <summary>Only digits.</summary>
		public bool DigitOnly { get { return digitOnly; } set { digitOnly = value; } }
		/// <summary>Only an IPv4 address: four numbers 0-255 separated by dots.</summary>
		public bool IPAddrOnly { get { return ipAddrOnly; } set { ipAddrOnly = value; } }
		/// <summary>Only a phone number with area code (999) 999-9999.</summary>
		public bool PhoneWithAreaCode { get { return phoneWithAreaCode; } set { phoneWithAreaCode = value; } }
		/// <summary>Only a social security number 999-99-9999.</summary>
		public bool SSNOnly { get { return ssnOnly; } set { ssnOnly = value; } }
		#endregion

		#region Filtro de teclas
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || Char.IsControl(e.KeyChar))
				return;
			// The text the key would leave: the selection is replaced by the key.
			string nuevo = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
			if (!Admite(nuevo))
				e.Handled = true;
		}

		private bool Admite(string t)
		{
			if (ipAddrOnly && !EsIP(t)) return false;
			if (digitOnly && !EsMascara(t, null)) return false;
			if (decimalOnly && !EsDecimal(t)) return false;
			if (dateOnly && !EsMascara(t, "99/99/9999")) return false;
			if (phoneWithAreaCode && !EsMascara(t, "(999) 999-9999")) return false;
			if (ssnOnly && !EsMascara(t, "999-99-9999")) return false;
			return true;
		}

		/// <summary>True when t is the beginning of an IPv4 address.</summary>
		private static bool EsIP(string t)
		{
			string[] partes = t.Split('.');
			if (partes.Length > 4) return false;
			foreach (string p in partes)
			{
				if (p.Length > 3 || !EsMascara(p, null)) return false;
				if (p.Length > 0 && Convert.ToInt32(p) > 255) return false;
			}
			return true;
		}

		private static bool EsDecimal(string t)
		{
			return EsMascara(t.Replace(".", ""), null) && t.IndexOf('.') == t.LastIndexOf('.');
		}

		/// <summary>True when t is the beginning of the mask ('9' a digit, anything else itself);
		/// with no mask, when t holds only digits.</summary>
		private static bool EsMascara(string t, string mascara)
		{
			if (mascara != null && t.Length > mascara.Length) return false;
			for (int i = 0; i < t.Length; i++)
			{
				char m = mascara == null ? '9' : mascara[i];
				if (m == '9' ? (t[i] < '0' || t[i] > '9') : t[i] != m) return false;
			}
			return true;
		}
		#endregion
	}
}
