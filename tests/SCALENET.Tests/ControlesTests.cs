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
		public void IPAddrOnly_rechaza_una_letra()
		{
			using (Form f = new Form())
			{
				MaskedTextBox.MaskedTextBox ip = new MaskedTextBox.MaskedTextBox();
				ip.IPAddrOnly = true;
				f.Controls.Add(ip);
				f.Show();
				Teclear(ip, "192.168.1a.5");
				Assert.Equal("192.168.1.5", ip.Text);
				Teclear(ip, ".");
				Assert.Equal("192.168.1.5", ip.Text);
				// Text from code is kept as it is (NETWORK puts group names there).
				ip.Text = "Grupo 1";
				Assert.Equal("Grupo 1", ip.Text);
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
