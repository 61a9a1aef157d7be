using System;
using System.Windows.Forms;

namespace TextBoxConFormato
{
	/// <summary>
	/// What a FormattedTextBox lets the user type.
	/// </summary>
	public enum tbFormats
	{
		/// <summary>Any text.</summary>
		String,
		/// <summary>Digits only.</summary>
		Integer,
		/// <summary>Digits with an optional leading minus.</summary>
		Signed,
		/// <summary>Digits, and up to Decimals digits after DecSeparator.</summary>
		Numeric,
		/// <summary>As Numeric, with an optional leading minus.</summary>
		SignedFBDecimals
	}

	/// <summary>
	/// A TextBox that refuses typed keys that do not fit its Format. Text set from code is
	/// taken as it is, so values read from the database show unchanged.
	/// </summary>
	public class FormattedTextBox : TextBox
	{
		#region Propiedades
		private tbFormats formato = tbFormats.String;
		private byte decimales;
		private char separador = '.';
		private string valoresUsuario = "";

		public tbFormats Format { get { return formato; } set { formato = value; } }
		/// <summary>Digits allowed after DecSeparator (Numeric, SignedFBDecimals).</summary>
		public byte Decimals { get { return decimales; } set { decimales = value; } }
		public char DecSeparator { get { return separador; } set { separador = value; } }
		/// <summary>Characters allowed besides those of the format.</summary>
		public string UserValues { get { return valoresUsuario; } set { valoresUsuario = value == null ? "" : value; } }
		#endregion

		#region Filtro de teclas
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || Char.IsControl(e.KeyChar) || formato == tbFormats.String || valoresUsuario.IndexOf(e.KeyChar) >= 0)
				return;
			// The text the key would leave: the selection is replaced by the key.
			string nuevo = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
			if (!Admite(nuevo))
				e.Handled = true;
		}

		private bool Admite(string t)
		{
			bool signo = formato == tbFormats.Signed || formato == tbFormats.SignedFBDecimals;
			bool conDecimales = (formato == tbFormats.Numeric || formato == tbFormats.SignedFBDecimals) && decimales > 0;
			int fraccion = 0;
			bool separado = false;
			for (int i = 0; i < t.Length; i++)
			{
				char c = t[i];
				if ((c == '-' && signo && i == 0) || valoresUsuario.IndexOf(c) >= 0)
					continue;
				if (c == separador && conDecimales && !separado)
					separado = true;
				else if (c < '0' || c > '9')
					return false;
				else if (separado)
					fraccion++;
			}
			return fraccion <= decimales;
		}
		#endregion
	}
}
