/*
 * Holds a theme's image, color and property bags and its button skin, and raises Changed when the
 * skin is replaced. The skin setter checks the flag set by MakeReadOnly and throws once it is set,
 * then notifies subscribers unless the update count is nonzero.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Stores information about the color scheme and images for a SuperForm.
	/// </summary>
	[Serializable]
	public sealed partial class SuperFormTheme : IChange
	{
		public static readonly Color DefaultBaseColor;

		/// <summary>
		/// Keeps the event's delegate out of binary serialization, so subscribers are not
		/// serialized with the theme.
		/// </summary>
		[field: NonSerialized]
		public event ChangeEventHandler Changed;

		readonly ImageBag _images;
		readonly ColorBag _colors;
		Skin _buttonSkin;
		PropertyBag _properties;

		int _updateCount;
		bool _isReadOnly;

		public SuperFormTheme()
		{
			_images = new ImageBag();
			_colors = new ColorBag();
			_properties = new PropertyBag();
		}

		/// <summary>
		/// Makes the theme read-only: any later change throws an InvalidOperationException.
		/// </summary>
		public void MakeReadOnly()
		{
			_isReadOnly = true;
		}

		void CheckReadOnly()
		{
			if (_isReadOnly)
				throw new InvalidOperationException("The theme is read-only.");
		}

		void NotifyChange()
		{
			// Subscribers hear nothing while _updateCount is above zero.
			if (_updateCount == 0 && Changed != null)
				Changed(this, EventArgs.Empty);
		}

		public ImageBag Images
		{
			get { return _images; }
		}

		public ColorBag Colors
		{
			get { return _colors; }
		}

		public Skin ButtonSkin
		{
			get { return _buttonSkin; }
			set
			{
				// Assigning the current skin again does nothing, so it neither throws on a
				// read-only theme nor raises Changed.
				if (_buttonSkin != value)
				{
					this.CheckReadOnly();
					_buttonSkin = value;
					NotifyChange();
				}
			}
		}

		public PropertyBag Properties
		{
			get { return _properties; }
		}
	}
}
