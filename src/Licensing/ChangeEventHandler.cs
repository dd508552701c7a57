using System;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Handles the change of an object that implements IChange.
	/// </summary>
	public delegate void ChangeEventHandler(object sender, EventArgs e);
}
