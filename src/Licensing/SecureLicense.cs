namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A licence of the program that is licensed.
	/// </summary>
	public class SecureLicense
	{
	}
}
