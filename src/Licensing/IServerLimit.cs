/*
 * Exposes a read-only Servers property that returns a UriCollection.
 */
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	public interface IServerLimit
	{
		UriCollection Servers { [MethodImpl(MethodImplOptions.NoInlining)] get; }
	}
}
