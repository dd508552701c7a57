namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Used for a number of different validation-related events.
	/// </summary>
	public delegate void ValidationHelpEventHandler(object sender, ValidationHelpEventArgs e);
}
