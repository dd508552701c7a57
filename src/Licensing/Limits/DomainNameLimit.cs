/*
 * Defines a serializable limit that holds a list of domain names, with an editor under the Web
 * Limits category. The domains are written to and read from XML as repeated Domain items through
 * the base class's WriteItems and ReadItems.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Security;
using System.Web.UI;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for DomainNameLimit.
	/// </summary>
	[Serializable, LimitEditor("DomainNameLimitEditor", Category="Web Limits")]
	public class DomainNameLimit : Limit
	{
		

		internal StringCollection DomainList;
		/// <summary>
		/// Gets the domains that will authorize use of the license.
		/// </summary>
		public StringCollection Domains
		{
			// Returns the live collection, so callers edit the limit's domains in place.
			get { return DomainList; }
		}
		#region Constructor
		public DomainNameLimit()
		{
			DomainList = new StringCollection();
		}

		protected DomainNameLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		protected override bool WriteToXml(XmlWriter writer, LicenseSaveType signing)
		{
			WriteItems(writer, "Domain", DomainList);
			// Reports success whatever the list holds.
			return true;
		}

		protected override bool ReadFromXml(XmlReader reader)
		{
			// A fresh collection stops repeated reads from adding to entries left by earlier ones;
			// the result is whatever ReadItems reports.
			DomainList = new StringCollection();
			return ReadItems(reader, "Domain", DomainList);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets a string describing the limit.
		/// </summary>
		public override string Description
		{
			get { return "License can only be used on web pages in particular domains"; }
		}
		public override string Name
		{
			get { return "Domain";}
		}
		#endregion
	}
}
