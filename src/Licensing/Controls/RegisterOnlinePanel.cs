/*
 * A SuperFormPanel that holds license values, an asynchronous validation request, a poll timer,
 * progress and status widgets, and register, later, back and submit buttons.
 */
using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	public class RegisterOnlinePanel : SuperFormPanel
	{
		// Fields
		internal LicenseValuesDictionary LicenseValues;
		internal AsyncValidationRequest ValidationRequest;
		/// <summary>
		/// Resolves to System.Windows.Forms.Timer, the only Timer in scope, so its ticks arrive on
		/// the UI thread.
		/// </summary>
		internal Timer PollTimer;
		internal Button RegisterButton;
		internal Button LaterButton;
		internal Button BackButton;
		internal ProgressBar ProgressIndicator;
		internal ShadowLabel StatusLabel;
		internal Panel ContentPanel;
		internal ShadowLabel InstructionLabel;
		internal SkinnedButton SubmitButton;
		internal PictureBox LogoImage;
		internal ShadowLabel FootnoteLabel;
	}
}
