/*
 * Combinable location bits; for example, FileSystem | Shared gives 5.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	[Flags]
	public enum LocationDispositions
	{
		NotSet = 0,
		FileSystem = 1,
		Embedded = 2,
		Shared = 4
	}
}
