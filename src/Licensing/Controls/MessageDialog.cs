/*
 * Declares a custom message box form built from gradient panels, an icon box, a message label, OK,
 * Cancel, Yes and No buttons and a check box. It keeps per-dialog state such as title, body,
 * result code and closing flags, and shared static state such as icons and default texts.
 * ShowDetails ties the check box's visibility to the height and position of the button host. The
 * nested types describe a show-dialog delegate, text-measuring data and error details.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
namespace ZaltaVex.Licensing.v3
{
	internal sealed class MessageDialog : System.Windows.Forms.Form
	{
		internal static System.Drawing.Bitmap WarningIcon;
		internal static System.Drawing.Bitmap InfoIcon;
		internal MessageBoxExOptions Options;
		internal int ReturnCode;
		internal bool IsTopMost;
		internal MessageBoxIcon IconKind;
		internal ZaltaVex.Licensing.v3.GradientPanel HeaderBackground;
		internal ZaltaVex.Licensing.v3.GradientPanel FooterBackground;
		internal System.Windows.Forms.Panel IconHolder;
		internal System.Windows.Forms.Panel TextHolder;
		internal ZaltaVex.Licensing.v3.GradientPanel ButtonBar;
		internal System.Windows.Forms.PictureBox IconBox;
		internal ZaltaVex.Licensing.v3.GradientPanel BodyPanel;
		internal System.Windows.Forms.Label MessageText;
		internal System.Windows.Forms.Panel ButtonHost;
		internal ZaltaVex.Licensing.v3.SkinnedButton OkButton;
		/// <summary>
		/// new hides Form.CancelButton, so code that reaches this member through a Form reference
		/// gets the base property instead of this button.
		/// </summary>
		internal new ZaltaVex.Licensing.v3.SkinnedButton CancelButton;
		internal ZaltaVex.Licensing.v3.SkinnedButton YesButton;
		internal ZaltaVex.Licensing.v3.SkinnedButton NoButton;
		internal System.Windows.Forms.CheckBox DontShowAgain;
		internal System.Windows.Forms.Panel DetailsPanel;
		internal System.Windows.Forms.Panel CheckPanel;
		internal System.Windows.Forms.Panel SpacerPanel;
		internal ZaltaVex.Licensing.v3.GradientPanel FooterPanel;
    	internal System.ComponentModel.IContainer Components;
		internal bool IsClosing, IsShown, HasResult, IsModal;
		internal string TitleText;
		internal string BodyText;
		internal bool IsChecked;
		internal object TagValue;
		internal static string DefaultTitle, DefaultBody;
		internal int ButtonIndex;
		internal DialogHelper Presenter;
		internal bool IsDisposing;
		internal static bool IsSilent;
		internal bool IsDismissed;
		internal static byte[] ImageBytes;
		internal static readonly byte[] ResourceBytes;
		public bool CanClose { get; private set; }
		public bool ShowDetails
		{
			get{ return DontShowAgain.Visible; }
			set
			{
				// The host is resized only when the visibility actually changes, so setting the
				// same value twice does not grow or shrink it twice.
				if (DontShowAgain.Visible != value)
				{
					DontShowAgain.Visible = value;
					// The host grows or shrinks by the check box's height and is then re-anchored
					// 20 pixels above the button bar's bottom; for example, a 40-high host with a
					// 17-high box becomes 57 high, and its top moves up by 17.
					ButtonHost.Height += value ? DontShowAgain.Height : -DontShowAgain.Height;
					ButtonHost.Top = ButtonBar.Bottom - ButtonHost.Height - 20;
				}
			}
		}
		public static bool UseDefaultStyle { get; set; }
		#region Nested classes
		private delegate DialogResult ShowDialogHandler(IWin32Window owner, bool dontCheckHistory);
		private class TextLayout
		{
			internal float maxWidth;
			internal string words;
			internal SizeF bounds;
		}
		private class ErrorInfo
		{
			internal string url;
			internal Exception exception;
		}
		#endregion
	}
}
