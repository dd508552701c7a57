using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A panel of the licensing screens drawn with a gradient.
	/// </summary>
	public class GradientPanel : Panel
	{
	}
}
