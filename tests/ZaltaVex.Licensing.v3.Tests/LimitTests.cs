/*
 * Checks the limit types through their members: the summary text each ServiceLimit setting
 * produces, and how IPAddressLimit describes its ranges. It checks that limits keep their state
 * through a BinaryFormatter round trip and that Clone gives an independent domain list. It also
 * checks that ReadXml returns false on XML it cannot use, and that limits sort by Name and drop
 * their Changed handlers on Dispose.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ZaltaVex.Licensing.v3.Tests
{
	public class LimitTests
	{
		/// <summary>
		/// Generic, so each call hands back the limit as its own type without a cast at the call
		/// site.
		/// </summary>
		static T RoundTrip<T>(T limit)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, limit);
				stream.Position = 0;
				return (T)formatter.Deserialize(stream);
			}
		}

		[Fact]
		public void ServiceLimitSummarisesEachSetting()
		{
			ServiceLimit limit = new ServiceLimit();
			Assert.Equal("Service use is allowed for any service", limit.SummaryText);
			limit.Restrict = true;
			// Restrict set with the default Allowed value is expected to allow no service at all.
			Assert.Equal("Service use is not allowed", limit.SummaryText);
			limit.Allowed = ServiceTypes.Any;
			Assert.Equal("Service use is allowed for any service", limit.SummaryText);
			limit.Allowed = ServiceTypes.MatchName;
			limit.ServiceNames.Add("Spooler");
			Assert.Equal("Service use is allowed for these services", limit.SummaryText);
			// NTService with a name list flips the wording to not allowed for these services.
			limit.Allowed = ServiceTypes.NTService;
			Assert.Equal("Service use is not allowed for these services", limit.SummaryText);
		}

		[Fact]
		public void IPAddressLimitDescribesItsRanges()
		{
			IPAddressLimit limit = new IPAddressLimit();
			limit.Ranges.Add("192.0.2.1-192.0.2.9");
			limit.Ranges.Add("198.51.100.7");
			// Expects IP $ before the ranges, joined with a comma and space, as FormattedRanges
			// joins them.
			Assert.Equal("IP $192.0.2.1-192.0.2.9, 198.51.100.7", limit.Description);
			Assert.Equal(limit.Description, limit.SummaryText);
		}

		[Fact]
		public void LimitsSurviveSerializationAndCloning()
		{
			// Allowed here combines two members with |, and the combined value must come back
			// equal.
			ServiceLimit service = new ServiceLimit { Restrict = true, Allowed = ServiceTypes.MatchName | ServiceTypes.WebServer };
			service.ServiceNames.Add("Spooler");
			ServiceLimit restored = RoundTrip(service);
			Assert.True(restored.Restrict);
			Assert.Equal(service.Allowed, restored.Allowed);
			Assert.Equal(new[] { "Spooler" }, restored.ServiceNames.Cast<string>());

			DomainNameLimit domains = new DomainNameLimit();
			domains.Domains.AddRange(new[] { "example.com", "example.org" });
			Assert.Equal(new[] { "example.com", "example.org" }, RoundTrip(domains).Domains.Cast<string>());
			// Clearing the copy leaves the original's two domains, so Clone must not share the
			// list.
			DomainNameLimit copy = (DomainNameLimit)domains.Clone();
			copy.Domains.Clear();
			Assert.Equal(2, domains.Domains.Count);

			FloatingLimit floating = new FloatingLimit();
			floating.serverInterface = new ServerInterface { Address = IPAddress.Loopback.GetAddressBytes(), Port = 7000, SID = new ServerIdentifier { Bytes = new byte[] { 1, 2 }, Number = 3 }, IPAddressList = new[] { IPAddress.IPv6Loopback } };
			ServerInterface server = RoundTrip(floating).serverInterface;
			Assert.Equal(new object[] { 7000, 3, IPAddress.IPv6Loopback }, new object[] { server.Port, server.SID.Number, server.IPAddressList[0] });
			Assert.Equal(new byte[] { 1, 2 }, server.SID.Bytes);
			// A limit with no server interface must come back with null, not an empty object.
			Assert.Null(RoundTrip(new FloatingLimit()).serverInterface);
		}

		[Fact]
		public void LimitsRefuseXmlTheyCannotRead()
		{
			// The first five inputs must each make ReadXml return false; only the Limit root with
			// a Domain child is accepted.
			Assert.False(new ServiceLimit().ReadXml("<Limit Allowed='Nothing' Restrict='true'/>"));
			Assert.False(new ServiceLimit().ReadXml("<Limit Allowed='Any'/>"));
			Assert.False(new DomainNameLimit().ReadXml("<Limit><Service>Spooler</Service></Limit>"));
			Assert.False(new DomainNameLimit().ReadXml("<Domains/>"));
			Assert.False(new FloatingLimit().ReadXml("<Limit Address='localhost' Port='1' SID='AQ==' Number='1'/>"));
			Assert.True(new DomainNameLimit().ReadXml("<Limit><Domain>example.com</Domain></Limit>"));
		}

		[Fact]
		public void LimitsSortByNameAndDropHandlersWhenDisposed()
		{
			Limit[] limits = { new ServiceLimit(), new DomainNameLimit(), new OSLimit(), new DesigntimeLimit() };
			// Array.Sort with no comparer uses the limits' IComparable order, which the expected
			// result shows is by Name; Designtime Limit comes before Domain because e sorts before
			// o.
			System.Array.Sort(limits);
			Assert.Equal(new[] { "Designtime Limit", "Domain", "Operating System", "Run As Service" }, System.Array.ConvertAll(limits, limit => limit.Name));

			Limit disposed = limits[0];
			disposed.Changed += delegate { };
			disposed.Dispose();
			// disposed and changedHandler are internal fields, read here to see that Dispose
			// marked the limit and cleared the handler added above.
			Assert.True(disposed.disposed);
			Assert.Null(disposed.changedHandler);
		}
	}
}
