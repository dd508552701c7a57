/*
 * Checks that the LicenseKey attribute on this test assembly gives back the text it was declared
 * with.
 */
using System.Reflection;
using Xunit;

[assembly: ZaltaVex.Licensing.v3.LicenseKey("tested")]

namespace ZaltaVex.Licensing.v3.Tests
{
	public class LicenseKeyAttributeTests
	{
		[Fact]
		public void AttributeCarriesItsText()
		{
			Assert.Equal("tested", typeof(LicenseKeyAttributeTests).Assembly.GetCustomAttribute<LicenseKeyAttribute>().Data);
		}
	}
}
