/*
 * Declares sixteen static picture slots: fifteen System.Drawing.Image fields and one
 * System.Drawing.Icon, each paired with a byte array. The class is internal, sealed and has only
 * these fields, so other code in the assembly reads and assigns the slots directly.
 */
namespace ZaltaVex.Licensing.v3
{
	internal sealed class ImageResources
	{
		#region Fields

		/// <summary>
		/// Any code in the assembly can replace an Image field, but its paired array can be
		/// assigned only by a field initializer or static constructor of this class, though its
		/// elements can still be changed.
		/// </summary>
		internal static System.Drawing.Image imageResource01;
		internal static readonly byte[] imageBytes01;
		internal static System.Drawing.Image imageResource02;
		internal static readonly byte[] imageBytes02;
		internal static System.Drawing.Image imageResource03;
		internal static readonly byte[] imageBytes03;
		internal static System.Drawing.Image imageResource04;
		internal static readonly byte[] imageBytes04;
		internal static System.Drawing.Image imageResource05;
		internal static readonly byte[] imageBytes05;
		internal static System.Drawing.Image imageResource06;
		internal static readonly byte[] imageBytes06;
		internal static System.Drawing.Image imageResource07;
		internal static readonly byte[] imageBytes07;
		internal static System.Drawing.Image imageResource08;
		internal static readonly byte[] imageBytes08;
		internal static System.Drawing.Image imageResource09;
		internal static readonly byte[] imageBytes09;
		internal static System.Drawing.Image imageResource10;
		internal static readonly byte[] imageBytes10;
		internal static System.Drawing.Image imageResource11;
		internal static readonly byte[] imageBytes11;
		internal static System.Drawing.Image imageResource12;
		internal static readonly byte[] imageBytes12;
		internal static System.Drawing.Image imageResource13;
		internal static readonly byte[] imageBytes13;
		/// <summary>
		/// This is the only Icon slot. It follows the same object-plus-bytes pairing as the image
		/// fields.
		/// </summary>
		internal static System.Drawing.Icon iconResource;
		internal static readonly byte[] iconBytes;
		internal static System.Drawing.Image imageResource14;
		internal static readonly byte[] imageBytes14;
		internal static System.Drawing.Image imageResource15;
		internal static readonly byte[] imageBytes15;

		#endregion
	}
}
