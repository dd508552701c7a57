/*
 * A mutable holder whose LastCheck starts at DateTime.MinValue and whose Attempts starts at zero.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	internal sealed class ValidationState
	{
		// Fields
		internal DateTime LastCheck;
		internal int Attempts;
	}
}
