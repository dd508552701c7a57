using System.Net;

namespace ZaltaVex.Licensing.v3
{
	// Where the primary licensing context runs; Current is null until one is set.
	internal sealed class PrimaryContextInfo
	{
		internal static PrimaryContextInfo Current;
		internal bool IsLocal;
		internal IPAddress IPAddress;
		internal IPAddress AlternateIPAddress;
	}
}
