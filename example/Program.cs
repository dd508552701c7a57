/*
 * Builds one of each limit kind and prints its name, description and summary. It then round-trips
 * a service limit through BinaryFormatter and shows the licence value dictionary's events, the
 * values read from the licensing config, a theme refusing a change once read-only, and the
 * assembly's LicenseKey text. Each step works on its own objects, so the order only sets the order
 * of the printed lines.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using ZaltaVex.Licensing.v3;

[assembly: LicenseKey("example")]

// Calls each public part of the library and prints what it gives back.
static class Program
{
	static void Main()
	{
		ServiceLimit service = new ServiceLimit { Restrict = true, Allowed = ServiceTypes.MatchName };
		service.ServiceNames.Add("Spooler");
		DomainNameLimit domains = new DomainNameLimit();
		domains.Domains.Add("example.com");
		IPAddressLimit addresses = new IPAddressLimit();
		// Ranges are plain strings: one entry can be a dash-joined range and another a single
		// address, and IPRangeCollection stores both without parsing them.
		addresses.Ranges.Add("192.0.2.1-192.0.2.9");
		addresses.Ranges.Add("198.51.100.7");
		foreach (Limit limit in new Limit[] { new DesigntimeLimit(), domains, addresses, service, new OSLimit() })
			Console.WriteLine("{0}: {1} | {2}", limit.Name, limit.Description, limit.SummaryText);

		BinaryFormatter formatter = new BinaryFormatter();
		using (MemoryStream saved = new MemoryStream())
		{
			formatter.Serialize(saved, service);
			// Rewinds the stream so Deserialize starts at the first byte Serialize wrote; left at
			// the end, it would have nothing to read.
			saved.Position = 0;
			ServiceLimit restored = (ServiceLimit)formatter.Deserialize(saved);
			Console.WriteLine("Restored {0}: {1} ({2})", restored.Name, restored.SummaryText, restored.ServiceNames[0]);
		}

		LicenseValuesDictionary values = new LicenseValuesDictionary();
		values.Added += (sender, e) => Console.WriteLine("Added {0} = {1}", e.Key, e.Value);
		values.Changed += (sender, e) => Console.WriteLine("Changed {0} = {1}", e.Key, e.Value);
		values.Removed += (sender, e) => Console.WriteLine("Removed {0} = {1}", e.Key, e.Value);
		// Add, the indexer set on an existing key, and Remove each raise one of the three events
		// wired above, in that order.
		values.Add("seats", "5");
		values["seats"] = "10";
		values.Remove("seats");

		Console.WriteLine("Config: DisableTrials {0}, Proxy {1}, ServerConnectTimeout {2}, SharedFolder {3}",
			Config.DisableTrials, ((WebProxy)Config.Proxy).Address, Config.ServerConnectTimeout, Config.SharedFolder);

		SuperFormTheme theme = new SuperFormTheme();
		theme.Changed += delegate { Console.WriteLine("Theme changed its button skin"); };
		theme.ButtonSkin = new Skin();
		theme.MakeReadOnly();
		try
		{
			// The theme was made read-only just above, so this second set is expected to throw
			// InvalidOperationException, which the catch prints.
			theme.ButtonSkin = new Skin();
		}
		catch (InvalidOperationException e)
		{
			Console.WriteLine("Read-only theme refused the change: {0}", e.Message);
		}

		// The attribute read here is the one declared at the top of this file, so Data prints its
		// text.
		Console.WriteLine("LicenseKey: {0}", typeof(Program).Assembly.GetCustomAttribute<LicenseKeyAttribute>().Data);
	}
}
