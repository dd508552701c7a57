/*
 * Because No is zero, an unset field reads No, not Default (2).
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	[CLSCompliant(true)]
	public enum TriBoolValue
	{
		Default = 2,
		Yes = 1,
		No = 0,
	}
}
