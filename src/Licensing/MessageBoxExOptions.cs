/*
 * Combinable message box options that are set with bitwise OR.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	[Flags]
	public enum MessageBoxExOptions
	{
		None = 0,
		AllowRememberChoice = 1,
		CopyButton = 2,
		PrintButton = 4,
		EmailButton = 8,
		DontUseHistory = 32,
		ScrollableMessage = 0x100,
		/// <summary>
		/// Equals 2 | 4 | 8 = 14, and Default below is the same value, 14.
		/// </summary>
		SupportButtons = CopyButton | PrintButton | EmailButton,
		Default = SupportButtons,
	}
}
