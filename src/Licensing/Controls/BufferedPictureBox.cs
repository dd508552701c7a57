using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A picture box of the licensing screens.
	/// </summary>
	public class BufferedPictureBox : PictureBox
	{
	}
}
