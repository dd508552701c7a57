/*
 * An internal record that pairs bounds, a title, layout settings and an icon with an optional
 * cached scroll panel and a parent record.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	internal sealed class LicenseRecord
	{
		// Fields
		internal Rectangle Bounds;
		internal string Title;
		internal LayoutSettings Layout;
		internal bool IsCached;
		internal LicenseScrollPanel Cache;
		/// <summary>
		/// Stays null unless assigned, which marks a record that has no parent.
		/// </summary>
		internal LicenseRecord Parent = null;
		internal Bitmap Icon = null;
	}
}
