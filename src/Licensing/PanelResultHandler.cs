/*
 * A callback that takes only a FormResult and has no sender argument.
 */
namespace ZaltaVex.Licensing.v3
{
	public delegate void PanelResultHandler(FormResult result);
}
