/*
 * Machine kinds; Any is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum MachineType
	{
		Any,
		Desktop,
		Laptop
	}
}
