/*
 * A limit that holds a collection of IP ranges. It is saved to and loaded from XML as "Range"
 * items and described by the collection's formatted ranges.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	

	[Serializable()]
	[LimitEditor("IPAddressLimitEditor", Category="Web Limits")]
	public class IPAddressLimit : Limit
	{
		internal IPRangeCollection rangeCollection = null;

		public IPAddressLimit()
		{
			rangeCollection = new IPRangeCollection();
		}

		protected IPAddressLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override bool WriteToXml(XmlWriter writer, LicenseSaveType signing)
		{
			// The signing argument is not used, and the result is always true.
			WriteItems(writer, "Range", rangeCollection);
			return true;
		}

		protected override bool ReadFromXml(XmlReader reader)
		{
			// A fresh collection replaces the old one, so ranges held before the read are dropped
			// rather than merged.
			rangeCollection = new IPRangeCollection();
			return ReadItems(reader, "Range", rangeCollection);
		}
		
		public IPRangeCollection Ranges { get {return rangeCollection;}}
		
		public override string Description { get { return Text.Format("IP ${0}", rangeCollection.FormattedRanges);}}
		public override string Name { get {return "IP Address";}}
	}
}
