/*
 * Holds a license limit that records whether service use is restricted, which ServiceTypes setting
 * applies and a list of service names. The settings go to XML as two attributes plus one "Service"
 * item per name, are read back the same way, and are turned into a one-sentence summary.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	[Serializable]
	[LimitEditor("ServiceLimitEditor")]
	public class ServiceLimit : Limit
	{
		internal StringCollection ServiceNameCollection;
		internal ServiceTypes AllowedServiceTypes;
		internal bool RestrictUse;

		public ServiceLimit()
		{
			ServiceNameCollection = new StringCollection();
		}

		protected ServiceLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override bool WriteToXml(XmlWriter writer, LicenseSaveType signing)
		{
			writer.WriteAttributeString("Allowed", AllowedServiceTypes.ToString());
			writer.WriteAttributeString("Restrict", XmlConvert.ToString(RestrictUse));
			WriteItems(writer, "Service", ServiceNameCollection);
			return true;
		}

		protected override bool ReadFromXml(XmlReader reader)
		{
			// The collection is replaced first so names from an earlier read never carry over.
			// Because the && chain short-circuits, a missing or unparsable "Allowed" or "Restrict"
			// attribute returns false before any names are read.
			ServiceNameCollection = new StringCollection();
			return Enum.TryParse(reader.GetAttribute("Allowed"), out AllowedServiceTypes)
				&& bool.TryParse(reader.GetAttribute("Restrict"), out RestrictUse)
				&& ReadItems(reader, "Service", ServiceNameCollection);
		}

		public StringCollection ServiceNames {
			get {
				return this.ServiceNameCollection;
			}
		}

		public ServiceTypes Allowed {
			get {
				return this.AllowedServiceTypes;
			}
			set {
				this.AllowedServiceTypes = value;
			}
		}

		/// <summary>
		/// Gets or sets whether service use is restricted to the Allowed settings.
		/// </summary>
		public bool Restrict {
			get {
				return this.RestrictUse;
			}
			set {
				this.RestrictUse = value;
			}
		}
		
		public override string Description {
			get { 
				return "Control whether the license may be used for running services.";
			}
		}

		public override string Name {
			get { 
				return "Run As Service";
			}
		}
		
		public override string SummaryText {
			get { 
				// With Restrict false, names and Allowed are ignored. Restrict true, Allowed not
				// Any and no names gives "not allowed".
				if (this.Restrict) {
					if (this.Allowed == ServiceTypes.Any)
						return "Service use is allowed for any service";
					else if (this.ServiceNames.Count == 0)
						return "Service use is not allowed";
					else {
						// With names present, MatchName reads the list as permitted services, and
						// any other non-Any value reads it as excluded ones.
						if (this.Allowed == ServiceTypes.MatchName)
							return "Service use is allowed for these services";
						else
							return "Service use is not allowed for these services";

					}
				}
				
				return "Service use is allowed for any service";
			}
		}
	}
}
