/*
 * A sealed Form whose fields hold header and footer panels, three license code boxes, a details
 * group, labels, icons, and OK and Cancel buttons.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;

namespace ZaltaVex.Licensing.v3
{
	public sealed class ProxyForm : Form
	{
		// Fields
		internal GradientPanel HeaderPanel;
		internal SkinnedButton OkButton;
		/// <summary>
		/// The new modifier hides Form.CancelButton, so assigning this field alone leaves the base
		/// property, which governs the Escape key, unchanged.
		/// </summary>
		internal new SkinnedButton CancelButton;
		internal GroupBox DetailsGroup;
		internal LicenseCodeTextBox FirstCodeBox;
		internal LicenseCodeTextBox SecondCodeBox;
		internal LicenseCodeTextBox ThirdCodeBox;
		internal ShadowLabel TitleLabel;
		internal PictureBox LogoBox;
		internal ShadowLabel MessageLabel;
		internal ShadowLabel CodeLabel;
		internal ShadowLabel ExpiryLabel;
		internal GradientPanel FooterPanel;
		internal PictureBox WarningIcon;
		internal ShadowLabel HintLabel;
		internal IContainer components;
	}
}
