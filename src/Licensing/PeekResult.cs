/*
 * Result codes that are powers of two without a Flags attribute; Unknown is zero.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum PeekResult
	{
		Unknown,
		Invalid = 2,
		NeedsUser = 4,
		Valid = 8,
	}
}
