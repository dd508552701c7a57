/*
 * A SplitPanel that holds trial labels, buy and continue buttons, an options panel, a banner and a
 * countdown timer with a days-left count.
 */
using System.Windows.Forms;
using System.Threading;

namespace ZaltaVex.Licensing.v3
{
	public class TrialPanel : SplitPanel
	{
		// Fields
		internal BufferedPictureBox BannerBox;
		internal ShadowLabel DaysLabel;
		internal SkinnedButton BuyButton;
		internal ShadowLabel TrialLabel;
		internal ShadowLabel ExpiredLabel;
		internal BufferedPanel OptionsPanel;
		internal ShadowLabel NoteLabel;
		/// <summary>
		/// Fully qualified because System.Threading, also imported, declares its own Timer, which
		/// makes the short name ambiguous.
		/// </summary>
		internal System.Windows.Forms.Timer CountdownTimer;
		internal int DaysLeft;
		internal SkinnedButton ContinueButton;
	}
}
