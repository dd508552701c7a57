using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	// Summary:
	// Defines a limit to the operating systems that are supported.
	[Serializable]
	[LimitEditor("OSLimitEditor")]
	public class OSLimit : Limit
	{
		#region Fields
		internal OSRecordCollection allowedRecords;
		internal OSRecordCollection restrictedRecords;
		#endregion
		#region Constructor
		public OSLimit()
		{
		}

		protected OSLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		// Nothing fills the record collections, so the limit has no state of its own to write or read.
		protected override bool WriteToXml(XmlWriter writer, LicenseSaveType signing)
		{
			return true;
		}

		protected override bool ReadFromXml(XmlReader reader)
		{
			// Returns true without moving the reader, so any Limit element restores, children
			// included.
			return true;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets a string describing the limit.
		/// </summary>
		public override string Description
		{
			// Name and Description are fixed; the record collections play no part in them.
			get { return "License can only be used on the supported operating systems."; }
		}

		public override string Name
		{
			get { return "Operating System"; }
		}
		#endregion
	}
}
