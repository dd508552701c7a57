using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaVex.Licensing.v3
{
	#region Limit

	// Summary:
	// Represents a Limit with optional children.  Limit is the base class for Limits

	[Serializable]
	[ComVisible(true)]
	public abstract partial class Limit : IChange, ICloneable, IComparable, IDisposable, System.Runtime.Serialization.ISerializable
	{
		#region Fields
		[NonSerialized]
		internal SecureLicense licenseRef;
		internal string idText;
		internal ChangeEventHandler changedHandler;
		internal bool disposed;
		internal string uniqueIdValue;
		internal string qualifiedNameValue;
		internal LimitCollection childLimits;
		internal ChangeEventHandler changeHandlers;
		internal LimitCollection parentList;
		#endregion

		#region Constructors
		protected Limit()
		{
		}

		// Restores the state that GetObjectData saved.
		protected Limit(SerializationInfo info, StreamingContext context)
		{
			// ReadFromXml is a virtual call from the base constructor, so it runs before the
			// derived constructor's body; derived bodies must not reset what it sets.
			if (!ReadXml(info.GetString("Xml")))
				throw new SerializationException("The limit's saved state cannot be read.");
		}
		#endregion

		#region Internal Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected abstract bool WriteToXml(XmlWriter writer, LicenseSaveType signing);
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected abstract bool ReadFromXml(XmlReader reader);

		// Writes the limit's state as one Limit element.
		internal string WriteXml()
		{
			StringWriter text = new StringWriter(CultureInfo.InvariantCulture);
			// No XML declaration is written, so the text starts at the Limit element that ReadXml
			// checks for.
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				writer.WriteStartElement("Limit");
				WriteToXml(writer, LicenseSaveType.Normal);
				writer.WriteEndElement();
			}
			return text.ToString();
		}

		internal bool ReadXml(string xml)
		{
			// IsStartElement skips leading whitespace and checks the root's name; any other root
			// gives false.
			using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
				return reader.IsStartElement("Limit") && ReadFromXml(reader);
		}

		internal static void WriteItems(XmlWriter writer, string name, IEnumerable items)
		{
			foreach (object item in items)
				writer.WriteElementString(name, item.ToString());
		}

		// Reads the child elements called name of the element the reader is on; false where another element stands.
		internal static bool ReadItems(XmlReader reader, string name, IList items)
		{
			// An empty element has no children, and ReadStartElement would move past it, so return
			// at once with nothing added.
			if (reader.IsEmptyElement)
				return true;
			reader.ReadStartElement();
			while (reader.IsStartElement(name))
				items.Add(reader.ReadElementContentAsString());
			// Reading stops at the first element with another name:
			// <Limit><Range>a</Range><X/></Limit> adds "a" and returns false.
			return reader.NodeType == XmlNodeType.EndElement;
		}
		#endregion

		#region Public Methods
		public event ChangeEventHandler Changed
		{
			add { changedHandler += value; }
			remove { changedHandler -= value; }
		}

		public void MakeReadOnly()
		{
			// Limit holds no read-only state and its setters check none, so there is nothing to change.
		}

		public object Clone()
		{
			// Needs a parameterless constructor, public or not. The result of ReadXml is ignored,
			// so a failed read leaves a default copy.
			Limit copy = (Limit)Activator.CreateInstance(GetType(), true);
			copy.ReadXml(WriteXml());
			return copy;
		}

		public int CompareTo(object obj)
		{
			Limit other = obj as Limit;
			// Anything that is not a Limit, null included, sorts before this one.
			return other == null ? 1 : string.Compare(Name, other.Name, StringComparison.CurrentCulture);
		}

		public void Dispose()
		{
			disposed = true;
			changedHandler = null;
			changeHandlers = null;
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Xml", WriteXml());
		}
		#endregion

		#region Public Properties

		// Summary:
		// Gets the description of the Limit.
		[Browsable(false)]
		public abstract string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		// Summary:
		// Gets the name of the Limit.
		[Browsable(false)]
		public abstract string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		// Summary:
		// Gets a summary of the Limit's settings.
		[Browsable(false)]
		public virtual string SummaryText
		{
			get { return Description; }
		}
		#endregion
	}

	#endregion
}
