using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A button of the licensing screens.
	/// </summary>
	public class SkinnedButton : Button
	{
	}
}
