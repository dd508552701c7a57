using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A panel of the licensing screens; base of SkinnedPanel.
	/// </summary>
	public class BufferedPanel : Panel
	{
	}
}
