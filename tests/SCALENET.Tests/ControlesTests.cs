using System;
using System.Windows.Forms;
using TextBoxConFormato;
using Xunit;

namespace SCALENET.Tests
{
	public class ControlesTests
	{
		const int WM_CHAR = 0x102;

		// Types a key the way the window system delivers it: a WM_CHAR to the control's own
		// window procedure, which raises KeyPress and inserts the key unless it was refused.
		static void Teclear(Control c, string teclas)
		{
			foreach (char k in teclas)
			{
				Message m = Message.Create(c.Handle, WM_CHAR, (IntPtr)k, IntPtr.Zero);
				typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
					.Invoke(c, new object[] { m });
			}
		}

		[Fact]
		public void FormattedTextBox_Integer_rechaza_lo_que_no_es_digito()
		{
			using (Form f = new Form())
			{
				FormattedTextBox num = new FormattedTextBox();
				num.Format = tbFormats.Integer;
				f.Controls.Add(num);
				f.Show();
				Teclear(num, "1-2a.3");
				Assert.Equal("123", num.Text);
			}
		}
	}
}
