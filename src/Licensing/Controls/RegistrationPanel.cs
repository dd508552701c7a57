/*
 * A SplitPanel that holds name, company and license code inputs, an agreement checkbox, labels and
 * a validate button, plus its own validation state.
 */
using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	public class RegistrationPanel : SplitPanel
	{
		// Fields
		internal TextBox NameBox;
		internal TextBox CompanyBox;
		internal LicenseCodeTextBox LicenseCodeBox;
		internal Button ValidateButton;
		internal ShadowLabel NameLabel;
		internal SkinnedPanel ButtonPanel;
		internal ShadowLabel CompanyLabel;
		internal BufferedPanel FormPanel;
		internal ShadowLabel LicenseLabel;
		internal ShadowLabel EmailLabel;
		internal ShadowLabel KeyLabel;
		internal CheckBox AgreeCheck;
		internal ShadowLabel MessageLabel;
		/// <summary>
		/// Each panel keeps its own pending request and retry count, and the count starts at zero.
		/// </summary>
		internal AsyncValidationRequest ValidationRequest = null;
		internal int RetryCount = 0;
	}
}
