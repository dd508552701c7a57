using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ZaltaVex.Licensing.v3
{
	internal static class NetworkUtils
	{
		// This machine's own IPv4 address, or loopback where it has none.
		internal static IPAddress LocalIPAddress()
		{
			return LocalAddress(AddressFamily.InterNetwork, IPAddress.Loopback);
		}

		// This machine's own IPv6 address, or loopback where it has none.
		internal static IPAddress LocalIPv6Address()
		{
			return LocalAddress(AddressFamily.InterNetworkV6, IPAddress.IPv6Loopback);
		}

		private static IPAddress LocalAddress(AddressFamily family, IPAddress loopback)
		{
			foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
				foreach (UnicastIPAddressInformation unicast in adapter.GetIPProperties().UnicastAddresses)
					if (unicast.Address.AddressFamily == family && !IPAddress.IsLoopback(unicast.Address))
						return unicast.Address;
			return loopback;
		}
	}
}
