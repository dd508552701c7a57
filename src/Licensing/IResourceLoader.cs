/*
 * Opens a Stream for a resource identified by a Uri.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	internal interface IResourceLoader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		Stream OpenStream(Uri uri);
	}
}
