using System;
using System.Collections.ObjectModel;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A collection of server addresses.
	/// </summary>
	public class UriCollection : Collection<Uri>
	{
	}
}
