namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The record of a licence's validation.
	/// </summary>
	public class ValidationRecord
	{
	}
}
