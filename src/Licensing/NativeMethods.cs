/*
 * Holds a static shared ArrayList and a P/Invoke binding to StrongNameSignatureVerification in
 * mscoree.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	internal class NativeMethods
	{
		// Fields
		internal static ArrayList CachedEntries = null;

		/// <summary>
		/// CharSet.Unicode marshals filePath as UTF-16, and the private binding can be called only
		/// from within this class.
		/// </summary>
		[DllImport("mscoree", CharSet=CharSet.Unicode, EntryPoint="StrongNameSignatureVerification")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static extern int StrongNameSignatureVerification(string filePath, [In] int inFlags, out int outFlags);
	}
}
