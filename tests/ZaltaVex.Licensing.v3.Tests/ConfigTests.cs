/*
 * Runs ReadConfig in a new AppDomain whose configuration file is a temporary file that names
 * ProxySettings as the licensing section's handler. It then runs ReadConfig again in the test's
 * own domain, where no section exists. ReadConfig returns its result through AppDomain data
 * because the callback runs inside the other domain.
 */
using System;
using System.IO;
using System.Net;
using Xunit;

namespace ZaltaVex.Licensing.v3.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void ConfigReadsTheLicensingSection()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<configuration><configSections><section name='licensing' type='ZaltaVex.Licensing.v3.ProxySettings, ZaltaVex.Licensing.v3'/></configSections>"
				+ "<licensing disableTrials='Yes' proxy='http://localhost:8080/' serverConnectTimeout='30' sharedFolder='/srv/licenses'/></configuration>");
			AppDomain domain = AppDomain.CreateDomain("config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
			try
			{
				domain.DoCallBack(ReadConfig);
				Assert.Equal("True|http://localhost:8080/|30|/srv/licenses", domain.GetData("config"));
			}
			finally
			{
				AppDomain.Unload(domain);
				File.Delete(file);
			}

			// This domain's config has no licensing section.
			ReadConfig();
			// With no section, every value stays at its default; string.Join writes a null proxy
			// address and a null folder as empty fields.
			Assert.Equal("False||0|", AppDomain.CurrentDomain.GetData("config"));
		}

		static void ReadConfig()
		{
			WebProxy proxy = (WebProxy)Config.Proxy;
			AppDomain.CurrentDomain.SetData("config", string.Join("|", Config.DisableTrials, proxy == null ? null : proxy.Address, Config.ServerConnectTimeout, Config.SharedFolder));
		}
	}
}
