using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A text box in which a licence code is typed.
	/// </summary>
	public class LicenseCodeTextBox : TextBox
	{
	}
}
