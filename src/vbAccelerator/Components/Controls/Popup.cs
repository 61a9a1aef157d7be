using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace vbAccelerator.Components.Controls
{
	/// <summary>
	/// Defines the EventHandler delegate for the PopupClosed and
	/// PopupCancelled events.
	/// </summary>
	public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);

	/// <summary>
	/// Defines the EventHandler delegate for the PopupCancelling event.
	/// </summary>
	public delegate void PopupCancelEventHandler(object sender, PopupCancelEventArgs e);
}
