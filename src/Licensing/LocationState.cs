/*
 * Three location states; Unknown is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum LocationState
	{
		Unknown,
		Altered,
		Unaltered
	}
}
