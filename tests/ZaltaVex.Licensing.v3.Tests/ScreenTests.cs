/*
 * Creates each licensing page, adds them all to one SuperForm, and shows that form and a
 * ProxyForm. It pumps messages once with DoEvents so window handles exist before checking that
 * every page has a handle and is visible.
 */
using System.Windows.Forms;
using Xunit;

namespace ZaltaVex.Licensing.v3.Tests
{
	public class ScreenTests
	{
		[Fact]
		public void ScreensBuildAndShow()
		{
			SuperFormPanel[] panels = { new RegistrationPanel(), new TrialPanel(), new DeactivationPanel(), new DoDeactivationPanel(),
				new ExtensionPanel(), new InfoPanel(), new RegisterOnlinePanel(), new SplashPanel() };
			using (SuperForm form = new SuperForm())
			using (ProxyForm proxy = new ProxyForm())
			{
				form.Controls.AddRange(panels);
				form.Show();
				proxy.Show();
				Application.DoEvents();
				Assert.True(form.Visible && proxy.Visible);
				Assert.All(panels, panel => Assert.True(panel.IsHandleCreated && panel.Visible));
			}
		}
	}
}
