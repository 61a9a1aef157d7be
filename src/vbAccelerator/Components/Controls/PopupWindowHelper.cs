using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace vbAccelerator.Components.Controls
{
	/// <summary>
	/// Arguments of the PopupClosed event: the popup that closed.
	/// </summary>
	public class PopupClosedEventArgs : EventArgs
	{
		private Form popup;
		public PopupClosedEventArgs(Form popup)
		{
			this.popup = popup;
		}
		public Form Popup { get { return popup; } }
	}

	/// <summary>
	/// Arguments of the PopupCancel event, raised before a dismissed popup closes; set Cancel to
	/// keep it open.
	/// </summary>
	public class PopupCancelEventArgs : CancelEventArgs
	{
		private Form popup;
		public PopupCancelEventArgs(Form popup)
		{
			this.popup = popup;
		}
		public Form Popup { get { return popup; } }
	}

	/// <summary>
	/// Shows a borderless form as a popup over its owner: the popup's Location is taken in the
	/// owner's client coordinates. It is dismissed by a click on the owner's window outside it or
	/// by Escape (PopupCancel, then it closes), or it closes itself; PopupClosed follows.
	/// Windows the popup opens (message boxes, dialogs, owned forms) do not dismiss it.
	/// </summary>
	public class PopupWindowHelper : IMessageFilter
	{
		private const int WM_KEYDOWN = 0x100;
		private const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207;
		private const int WM_NCLBUTTONDOWN = 0xA1, WM_NCRBUTTONDOWN = 0xA4;

		private Form popup;
		private Form principal;

		public event PopupClosedEventHandler PopupClosed;
		public event PopupCancelEventHandler PopupCancel;

		public PopupWindowHelper()
		{
		}

		/// <summary>
		/// Shows popup owned by owner's top-level window, closing any popup this helper still
		/// shows.
		/// </summary>
		public void ShowPopup(Form owner, Form popup)
		{
			if (this.popup != null)
				this.popup.Close();
			principal = owner.IsMdiChild ? owner.MdiParent : owner;
			this.popup = popup;
			popup.StartPosition = FormStartPosition.Manual;
			popup.Location = owner.PointToScreen(popup.Location);
			popup.Closed += new EventHandler(popup_Closed);
			Application.AddMessageFilter(this);
			popup.Owner = principal;
			popup.Show();
		}

		private void popup_Closed(object sender, EventArgs e)
		{
			Form cerrado = (Form)sender;
			cerrado.Closed -= new EventHandler(popup_Closed);
			if (cerrado != popup)
				return;
			Application.RemoveMessageFilter(this);
			popup = null;
			if (PopupClosed != null)
				PopupClosed(this, new PopupClosedEventArgs(cerrado));
		}

		/// <summary>
		/// Watches the application's messages while the popup is open: a mouse press on the
		/// owner's window outside the popup, or Escape in the popup, dismisses it. The message
		/// itself goes on as usual.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			if (popup == null)
				return false;
			Control c = Control.FromChildHandle(m.HWnd);
			Control ventana = c == null ? null : c.TopLevelControl;
			switch (m.Msg)
			{
				case WM_LBUTTONDOWN:
				case WM_RBUTTONDOWN:
				case WM_MBUTTONDOWN:
				case WM_NCLBUTTONDOWN:
				case WM_NCRBUTTONDOWN:
					if (ventana == principal)
						Descartar();
					break;
				case WM_KEYDOWN:
					if (ventana == popup && ((Keys)(int)m.WParam & Keys.KeyCode) == Keys.Escape)
						Descartar();
					break;
			}
			return false;
		}

		private void Descartar()
		{
			PopupCancelEventArgs e = new PopupCancelEventArgs(popup);
			if (PopupCancel != null)
				PopupCancel(this, e);
			if (!e.Cancel)
				popup.Close();
		}
	}
}
