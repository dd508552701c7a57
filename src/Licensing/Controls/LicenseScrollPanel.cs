/*
 * Sealed Windows Forms control that holds shared button and thumb image bytes, normal and hover
 * bitmaps, a vertical scroll bar and a scroll position, and exposes its state read-only.
 */
namespace ZaltaVex.Licensing.v3
{
	using System.Drawing;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Permissions;
	using System.Windows.Forms;

	internal sealed class LicenseScrollPanel : Control
	{
		internal static byte[] ButtonImageBytes;
		internal static byte[] ThumbImageBytes;
		internal PanelState currentState = null;
		internal Bitmap normalBitmap = null;
		internal Bitmap hoverBitmap;
		internal VScrollBar scrollBar;
		internal int scrollPosition;
		
		public PanelState CurrentState { get { return currentState;}}
	}
}
