/*
 * SharedOrUser equals User | Shared numerically (3), although the enum has no Flags attribute.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum PersistentDataLocationType
	{
		NotSet = 0,
		User = 1,
		Shared = 2,
		SharedOrUser = 3,
	}
}
