using System.Globalization;

namespace ZaltaVex.Licensing.v3
{
	internal static class Text
	{
		// Formats text for display in the current culture.
		internal static string Format(string format, params object[] args)
		{
			return string.Format(CultureInfo.CurrentCulture, format, args);
		}
	}
}
