/*
 * An internal sealed class whose body declares no fields or methods.
 */
namespace ZaltaVex.Licensing.v3
{
	internal sealed class PanelState
	{
	}
}
