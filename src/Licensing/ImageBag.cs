using System.Collections.Generic;
using System.Drawing;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The images of a SuperFormTheme, keyed by name.
	/// </summary>
	public sealed class ImageBag : Dictionary<string, Image>
	{
	}
}
