using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A label of the licensing screens.
	/// </summary>
	public class ShadowLabel : Label
	{
	}
}
