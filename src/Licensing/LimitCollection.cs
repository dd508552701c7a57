using System.Collections.ObjectModel;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A collection of limits.
	/// </summary>
	public class LimitCollection : Collection<Limit>
	{
	}
}
