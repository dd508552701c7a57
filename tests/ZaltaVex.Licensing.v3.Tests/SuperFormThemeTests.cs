/*
 * Checks that a new theme has its image, colour and property bags and that setting ButtonSkin
 * raises Changed once. After MakeReadOnly, a set must throw and leave both the skin and the change
 * count as they were.
 */
using System;
using Xunit;

namespace ZaltaVex.Licensing.v3.Tests
{
	public class SuperFormThemeTests
	{
		[Fact]
		public void ThemeReportsChangesUntilReadOnly()
		{
			SuperFormTheme theme = new SuperFormTheme();
			Assert.NotNull(theme.Images);
			Assert.NotNull(theme.Colors);
			Assert.NotNull(theme.Properties);
			int changes = 0;
			theme.Changed += delegate { changes++; };
			Skin skin = new Skin();
			theme.ButtonSkin = skin;
			Assert.Equal(1, changes);

			theme.MakeReadOnly();
			Assert.Throws<InvalidOperationException>(() => theme.ButtonSkin = new Skin());
			Assert.Same(skin, theme.ButtonSkin);
			Assert.Equal(1, changes);
		}
	}
}
