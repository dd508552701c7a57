/*
 * Holds the network endpoints and signalling state used to watch a floating license limit. The
 * constructor takes the server address and port from the limit and fills a 16-byte buffer from the
 * server's SID. It then picks local, server and broadcast endpoints depending on whether the
 * current context is local, remote or absent. Dispose marks the object disposed under a lock and
 * sets both events, so code blocked on either one is released.
 */
using System;
using System.Net;
using System.Threading;
using System.Net.Sockets;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for FloatingLicenseMonitor.
	/// </summary>
	public sealed class FloatingLicenseMonitor : IDisposable
	{ 
		#region Constructor
		internal readonly FloatingLimit LicenseLimit;
		
		internal Thread ListenerThread;
		internal readonly ManualResetEvent StopEvent, ReadyEvent;

		internal IPEndPoint LastRemoteEndPoint;
		internal byte[] ReceiveBuffer;
		internal readonly IPEndPoint LocalEndPoint, ServerEndPoint, BroadcastEndPoint;

		internal bool IsDisposed, IsStopping;

		internal NetworkMessageEventHandler FailureHandler;
		
		internal FloatingLicenseMonitor(FloatingLimit limit)
		{
			LicenseLimit = limit;

			ListenerThread = null;
			StopEvent = new ManualResetEvent(false);
			ReadyEvent = new ManualResetEvent(false);
			
			LastRemoteEndPoint = new IPEndPoint(new IPAddress(limit.serverInterface.Address), limit.serverInterface.Port);
			// The SID writes below index into this 16-byte buffer, so a SID length above 16 makes
			// them throw.
			ReceiveBuffer = new byte[16];
			ReceiveBuffer[limit.serverInterface.SID.Length - 1] = (byte)limit.serverInterface.SID.Number;
			Buffer.BlockCopy(limit.serverInterface.SID.Bytes, 0, ReceiveBuffer, 0, limit.serverInterface.SID.Length);

			PrimaryContextInfo info = PrimaryContextInfo.Current;
			// With no context or a non-local one, all three endpoints start on one local address,
			// taken from the machine or from the context; a local context uses loopback instead.
			if (info == null || !info.IsLocal)
			{
				IPAddress localAddress = IPAddress.Parse((info == null ? NetworkUtils.LocalIPAddress() : info.IPAddress).ToString());
				LocalEndPoint = new IPEndPoint(localAddress, FloatingLimit.MessageHandlerPort);
				ServerEndPoint = new IPEndPoint(localAddress, FloatingLimit.SynchronizationPort);
				BroadcastEndPoint = new IPEndPoint(localAddress, FloatingLimit.SynchronizationPort);

				if (info != null)
				{
					// The context's address goes to the server endpoint if it is IPv4 and to the
					// broadcast endpoint if it is IPv6. The limit's own server address, checked
					// next, overrides either one and clears the context's alternate address.
					if (info.IPAddress.AddressFamily == AddressFamily.InterNetwork)
						ServerEndPoint.Address = info.IPAddress;
					else if (info.IPAddress.AddressFamily == AddressFamily.InterNetworkV6)
						BroadcastEndPoint.Address = info.IPAddress;

					if (LastRemoteEndPoint.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						ServerEndPoint.Address = LastRemoteEndPoint.Address;
						info.AlternateIPAddress = null;
					}
					else if (LastRemoteEndPoint.Address.AddressFamily == AddressFamily.InterNetworkV6)
					{
						BroadcastEndPoint.Address = LastRemoteEndPoint.Address;
						info.AlternateIPAddress = null;
					}
				}
			}
			else
			{
				LocalEndPoint = new IPEndPoint(IPAddress.Loopback, FloatingLimit.MessageHandlerPort);
				// In a local context, server and broadcast share one loopback endpoint object, so
				// a later change to BroadcastEndPoint.Address also moves the server. When the
				// evaluation type is BetaTest, both are null and the IPv6 step below is skipped.
				ServerEndPoint = BroadcastEndPoint = About.ProductEvaluation != About.EvaluationType.BetaTest ? new IPEndPoint(IPAddress.Loopback, FloatingLimit.SynchronizationPort) : null;
			}

			if (Socket.OSSupportsIPv6 && BroadcastEndPoint != null)
			{
				int index;
				
				// index is the list length when the server address is IPv4 and 0 otherwise. The
				// first list entry is therefore used only for a non-IPv4 server address with a
				// non-empty list; for example, an IPv6 server with two entries picks entry 0.
				if ((index = LastRemoteEndPoint.Address.AddressFamily == AddressFamily.InterNetwork ? limit.serverInterface.IPAddressList.Length : 0) < limit.serverInterface.IPAddressList.Length)
				{
					BroadcastEndPoint.Address = new IPAddress(limit.serverInterface.IPAddressList[index++].Address);
				}
				else if (info == null || info.IPAddress == info.AlternateIPAddress || info.AlternateIPAddress == null)
				{
					IPAddress ipv6 = NetworkUtils.LocalIPv6Address();

					if (!ipv6.Equals(ServerEndPoint.Address) && !ipv6.IsIPv6LinkLocal)
						BroadcastEndPoint.Address = ipv6;
				}
				else if (!info.IPAddress.Equals(ServerEndPoint.Address) || info.AlternateIPAddress.IsIPv6LinkLocal)
				{
					BroadcastEndPoint.Address = info.AlternateIPAddress;
				}
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// <P>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</P>
		/// </summary>
		public void Dispose()
		{
			// The lock makes the check and set of IsDisposed atomic, so only the first call goes
			// on to set the events and later calls return at once.
			lock(this)
			{
				if (IsDisposed) return;

				IsDisposed = true;

				ListenerThread = null;
			}

			StopEvent.Set();
			ReadyEvent.Set();
		}
		#endregion
		#region Events
		public event NetworkMessageEventHandler Failure;
		#endregion
		#region Properties
		/// <summary>
		/// Returns the address taken from the limit's server interface, not any address chosen for
		/// the endpoints.
		/// </summary>
		public IPAddress ServerAddress
		{
			get { return LastRemoteEndPoint.Address; }
		}
		#endregion
	}
}
