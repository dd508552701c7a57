/*
 * Builds a FloatingLimit around a hand-made server interface on loopback port 7000. It checks the
 * endpoints a FloatingLicenseMonitor works out, first with no primary context and then with a
 * local one. The second case sets the static PrimaryContextInfo.Current, so the finally block
 * resets it to null before other tests run.
 */
using System.Net;
using Xunit;

namespace ZaltaVex.Licensing.v3.Tests
{
	public class FloatingLicenseMonitorTests
	{
		[Fact]
		public void MonitorWorksOutItsEndpoints()
		{
			FloatingLimit limit = new FloatingLimit();
			limit.serverInterface = new ServerInterface { Address = IPAddress.Loopback.GetAddressBytes(), Port = 7000, SID = new ServerIdentifier { Bytes = new byte[] { 1, 2, 3 }, Number = 9 }, IPAddressList = new IPAddress[0] };

			FloatingLicenseMonitor monitor = new FloatingLicenseMonitor(limit);
			Assert.Equal(IPAddress.Loopback, monitor.ServerAddress);
			Assert.Equal(new IPEndPoint(NetworkUtils.LocalIPAddress(), FloatingLimit.MessageHandlerPort), monitor.LocalEndPoint);
			Assert.Equal(FloatingLimit.SynchronizationPort, monitor.ServerEndPoint.Port);
			// The receive buffer is expected to begin with the SID's three bytes.
			Assert.Equal(new byte[] { 1, 2, 3 }, new[] { monitor.ReceiveBuffer[0], monitor.ReceiveBuffer[1], monitor.ReceiveBuffer[2] });
			monitor.Dispose();
			// Disposing twice is part of the test: the second call must not throw.
			monitor.Dispose();

			PrimaryContextInfo.Current = new PrimaryContextInfo { IsLocal = true };
			try
			{
				monitor = new FloatingLicenseMonitor(limit);
				Assert.Equal(new IPEndPoint(IPAddress.Loopback, FloatingLimit.MessageHandlerPort), monitor.LocalEndPoint);
				Assert.Same(monitor.ServerEndPoint, monitor.BroadcastEndPoint);
				Assert.Equal(FloatingLimit.SynchronizationPort, monitor.ServerEndPoint.Port);
			}
			finally
			{
				PrimaryContextInfo.Current = null;
			}
		}
	}
}
