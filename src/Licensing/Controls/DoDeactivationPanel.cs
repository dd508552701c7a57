/*
 * Declares the state of a panel that carries out a deactivation: a timer, a progress bar, status
 * and message labels, a cancel button, the current phase, the license being deactivated, pending
 * validation requests and a flag for whether deactivation is under way. License gives read-only
 * access to the target license.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for DoDeactivationPanel.
	/// </summary>
	public class DoDeactivationPanel : SuperFormPanel
	{
		#region Fields
		internal System.Windows.Forms.Timer ProgressTimer;
		internal ShadowLabel StatusLabel;
		internal System.Windows.Forms.ProgressBar ProgressIndicator;
		internal SkinnedPanel ContentPanel;
		internal ShadowLabel MessageLabel;
		internal BufferedPictureBox LogoPicture;
		internal SkinnedButton CancelButton;

		internal DeactivationPhase Phase;
		
		internal SecureLicense TargetLicense;
		internal AsyncValidationRequest[] PendingRequests;
		internal bool IsDeactivating;
		#endregion
		#region Properties
		public SecureLicense License
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return TargetLicense; }
		}
		#endregion
	}
}
