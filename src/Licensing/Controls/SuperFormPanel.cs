using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A page shown in a SuperForm.
	/// </summary>
	public class SuperFormPanel : UserControl
	{
	}
}
