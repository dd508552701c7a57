namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The context in which a licence is validated.
	/// </summary>
	public class SecureLicenseContext
	{
	}
}
