/*
 * Holds a server reply's raw text, a hashtable of values and a message.
 */
using System.Collections;

namespace ZaltaVex.Licensing.v3
{
	internal sealed class ServerResponse
	{
		internal Hashtable Values;
		internal string RawResponse;

		public string Message { get; private set; }
	}
}
