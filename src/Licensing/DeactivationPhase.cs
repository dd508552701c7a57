/*
 * An internal enumeration that declares no named values, leaving only zero.
 */
namespace ZaltaVex.Licensing.v3
{
	internal enum DeactivationPhase
	{
	}
}
