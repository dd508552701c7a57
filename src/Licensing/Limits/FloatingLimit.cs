/*
 * Saves a floating license server's connection details as XML attributes and restores them.
 * WriteToXml writes the address, port, identifier bytes, number and IPAddress items only when
 * serverInterface is set. ReadFromXml clears serverInterface first and assigns a fully parsed
 * server only at the end, so a failed read leaves it null.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Runtime.Serialization;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Limits the use of the license to the copies that a floating license server hands out on the network.
	/// </summary>
	[Serializable]
	public class FloatingLimit : Limit
	{
		#region Fields
		internal const int MessageHandlerPort = 40411;
		internal const int SynchronizationPort = 40412;
		/// <summary>
		/// Null means no server is recorded, and WriteToXml then writes nothing but still returns
		/// true.
		/// </summary>
		internal ServerInterface serverInterface;
		#endregion
		#region Constructor
		public FloatingLimit()
		{
		}

		protected FloatingLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		protected override bool WriteToXml(XmlWriter writer, LicenseSaveType signing)
		{
			if (serverInterface != null)
			{
				writer.WriteAttributeString("Address", new IPAddress(serverInterface.Address).ToString());
				writer.WriteAttributeString("Port", XmlConvert.ToString(serverInterface.Port));
				// Base64 lets arbitrary identifier bytes sit in an attribute; ReadFromXml decodes
				// them with Convert.FromBase64String.
				writer.WriteAttributeString("SID", Convert.ToBase64String(serverInterface.SID.Bytes));
				writer.WriteAttributeString("Number", XmlConvert.ToString(serverInterface.SID.Number));
				WriteItems(writer, "IPAddress", serverInterface.IPAddressList);
			}
			return true;
		}

		protected override bool ReadFromXml(XmlReader reader)
		{
			serverInterface = null;
			StringCollection list = new StringCollection();
			// With no Address there is no server, and the read succeeds only when no IPAddress
			// items are present.
			if (reader.GetAttribute("Address") == null)
				return ReadItems(reader, "IPAddress", list) && list.Count == 0;
			try
			{
				// Kept in a local so that a parse that throws or a ReadItems failure never leaves
				// a half-built server in the field.
				ServerInterface server = new ServerInterface();
				server.Address = IPAddress.Parse(reader.GetAttribute("Address")).GetAddressBytes();
				// A missing Port, SID or Number attribute passes null, and the resulting
				// ArgumentNullException is an ArgumentException, so it yields false below.
				server.Port = XmlConvert.ToInt32(reader.GetAttribute("Port"));
				server.SID = new ServerIdentifier();
				server.SID.Bytes = Convert.FromBase64String(reader.GetAttribute("SID"));
				server.SID.Number = XmlConvert.ToInt32(reader.GetAttribute("Number"));
				if (!ReadItems(reader, "IPAddress", list))
					return false;
				server.IPAddressList = new IPAddress[list.Count];
				for (int i = 0; i < list.Count; i++)
					server.IPAddressList[i] = IPAddress.Parse(list[i]);
				serverInterface = server;
				return true;
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
			{
				// Other exception types are not caught and reach the caller.
				return false;
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets a string describing the limit.
		/// </summary>
		public override string Description
		{
			get { return "License can only be used while a floating license server allows it."; }
		}

		public override string Name
		{
			get { return "Floating"; }
		}
		#endregion
	}
}
