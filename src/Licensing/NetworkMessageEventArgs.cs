using System;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Carries a network message event of a floating licence.
	/// </summary>
	public class NetworkMessageEventArgs : EventArgs
	{
	}
}
