/*
 * Combinable save bits; both locations together give 3.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	[Flags]
	public enum SaveLocations
	{
		NotSet = 0,
		OriginalLocation = 1,
		SharedFolder = 2
	}
}
