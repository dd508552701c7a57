using System;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Carries a validation help event.
	/// </summary>
	public class ValidationHelpEventArgs : EventArgs
	{
	}
}
