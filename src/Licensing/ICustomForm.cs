/*
 * Shows a custom form for a license context, a limit and a page id, and returns a FormResult.
 */
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	public interface ICustomForm
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		FormResult Show(SecureLicenseContext context, Limit limit, string pageId);
	}
}
