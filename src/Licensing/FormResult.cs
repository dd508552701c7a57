namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The result of a licensing form.
	/// </summary>
	public enum FormResult
	{
	}
}
