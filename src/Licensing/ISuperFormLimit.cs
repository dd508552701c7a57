namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A limit that shows pages in a SuperForm.
	/// </summary>
	public interface ISuperFormLimit
	{
	}
}
