using System.Collections.Generic;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The other properties of a SuperFormTheme, keyed by name.
	/// </summary>
	public sealed class PropertyBag : Dictionary<string, object>
	{
	}
}
