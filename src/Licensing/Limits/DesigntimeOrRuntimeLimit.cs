using System;
using System.Runtime.Serialization;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A limit that applies at design time or at run time.
	/// </summary>
	[Serializable]
	public abstract class DesigntimeOrRuntimeLimit : Limit
	{
		#region Constructor
		protected DesigntimeOrRuntimeLimit()
		{
		}

		protected DesigntimeOrRuntimeLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		// The limit has no state of its own to write or read.
		protected override bool WriteToXml(XmlWriter writer, LicenseSaveType signing)
		{
			return true;
		}

		protected override bool ReadFromXml(XmlReader reader)
		{
			return true;
		}
		#endregion
	}
}
