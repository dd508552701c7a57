/*
 * Declares the labels and logo of a deactivation panel derived from SplitPanel, and exposes the
 * SecureLicense held in ActiveLicense through the read-only License property.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for DeactivationPanel.
	/// </summary>
	public class DeactivationPanel : ZaltaVex.Licensing.v3.SplitPanel
	{
		#region Fields
		internal ShadowLabel TitleLabel;
		internal ShadowLabel StatusLabel;
		internal ShadowLabel MessageLabel;
		internal BufferedPictureBox LogoPicture;
		internal ShadowLabel FooterLabel;

		/// <summary>
		/// License returns this field as it is, so it reads null until something assigns it.
		/// </summary>
		internal SecureLicense ActiveLicense;
		#endregion
		#region Properties
		public SecureLicense License
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return ActiveLicense; }
		}
		#endregion
	}
}
