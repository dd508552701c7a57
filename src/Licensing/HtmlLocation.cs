/*
 * Three placement choices; Top is zero, so an unset field reads as Top.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum HtmlLocation
	{
		Top,
		Bottom,
		Inline
	}
}
