/*
 * A contract for objects that raise Changed and can be made read-only.
 */
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	public interface IChange
	{
		event ChangeEventHandler Changed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		void MakeReadOnly();
	}
}
