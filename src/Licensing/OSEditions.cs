/*
 * Combinable edition bits, for example Workstation | Professional | ThirtyTwoBit = 0x220001.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	[Flags]
	public enum OSEditions
	{
		NotSet = 0,
		Workstation = 0x00000001,
		Server = 0x00000002,
		TabletPC = 0x00000004,
		MediaCenter = 0x00000008,
		DomainController = 0x00000010,
		/// <summary>
		/// ThirtyTwoBit holds the higher bit, 0x20000, and SixtyFourBit the lower bit, 0x10000.
		/// </summary>
		ThirtyTwoBit = 0x00020000,
		SixtyFourBit = 0x00010000,
		Home = 1048576,
		Professional = 2097152,
	}
}
