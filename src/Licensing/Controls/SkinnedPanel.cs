/*
 * A sealed, serializable BufferedPanel whose static skin bitmap is shared by every instance and is
 * not serialized.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ZaltaVex.Licensing.v3
{
	[Serializable]
	public sealed class SkinnedPanel : BufferedPanel
	{
		private static Bitmap _skin;
	}
}
