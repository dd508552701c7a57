namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The skin of a SuperForm's buttons.
	/// </summary>
	public class Skin
	{
	}
}
