using System.Collections.Generic;
using System.Drawing;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The colours of a SuperFormTheme, keyed by name.
	/// </summary>
	public sealed class ColorBag : Dictionary<string, Color>
	{
	}
}
