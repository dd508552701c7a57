/*
 * Declares the header, labels, list area and manage button of a SplitPanel-based panel that shows
 * limits. The read-only Limits property returns the very array held in LimitItems, not a copy.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for ExtensionPanel.
	/// </summary>
	public class ExtensionPanel : ZaltaVex.Licensing.v3.SplitPanel
	{
		#region Fields

		internal ZaltaVex.Licensing.v3.SkinnedPanel HeaderPanel;
		internal ShadowLabel TitleLabel;
		internal ShadowLabel DescriptionLabel;
		internal ZaltaVex.Licensing.v3.BufferedPanel ListPanel;
		internal ShadowLabel NameLabel;
		internal ShadowLabel ValueLabel;
		internal SkinnedButton ManageButton;
		internal ShadowLabel StatusLabel;
		internal Limit[] LimitItems;
		#endregion
		#region Properties
		public Limit[] Limits
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return LimitItems; }
		}
		#endregion
	}
}
