using System.Net;

namespace ZaltaVex.Licensing.v3
{
	// The address at which a floating license server answers.
	internal sealed class ServerInterface
	{
		internal byte[] Address;
		internal int Port;
		internal ServerIdentifier SID;
		internal IPAddress[] IPAddressList;
	}
}
