using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections.Specialized;
using System.Security;
using System.Configuration;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Used for a number of different validation-related events.
	/// </summary>
	public delegate void ValidationHelpEventHandler(object sender, ValidationHelpEventArgs e);

	/// <summary>
	/// The outcome of a validation attempt.
	/// </summary>
	public enum ValidationResult
	{
		/// <summary>
		/// Failed
		/// </summary>
		Invalid = 0,
		/// <summary>
		/// User canceled
		/// </summary>
		Canceled = 1,
		/// <summary>
		/// Retry
		/// </summary>
		Retry = 2,
		/// <summary>
		/// YES!
		/// </summary>
		Valid = 4
	};

	/// <summary>
	/// The result of VerifySignature.
	/// </summary>
	public enum VerifySignatureResult
	{
		/// <summary>
		/// The signature was wrong.
		/// </summary>
		Invalid,
		/// <summary>
		/// The signature was verified, but the keys differ.
		/// </summary>
		DifferentKeys,
		/// <summary>
		/// Both the signature and the public key were confirmed.
		/// </summary>
		Valid
	};

	// The program's licensing section; an App.config names it in configSections as the section's handler.
	internal sealed class ProxySettings : IConfigurationSectionHandler
	{
		internal bool UseProxy;
		internal IWebProxy Proxy;
		internal NameValueCollection Headers;
		internal int TimeoutSeconds;
		internal string Endpoint;
		internal TriBool DisableTrials;
		internal string SharedFolder;

		// Reads the attributes disableTrials (Yes, No or Default), proxy, serverConnectTimeout and sharedFolder.
		public object Create(object parent, object configContext, XmlNode section)
		{
			XmlElement element = (XmlElement)section;
			ProxySettings settings = new ProxySettings();
			if (element.HasAttribute("disableTrials"))
				settings.DisableTrials = new TriBool((TriBoolValue)Enum.Parse(typeof(TriBoolValue), element.GetAttribute("disableTrials"), true));
			if (element.HasAttribute("proxy"))
			{
				settings.UseProxy = true;
				settings.Proxy = new WebProxy(element.GetAttribute("proxy"));
			}
			if (element.HasAttribute("serverConnectTimeout"))
				settings.TimeoutSeconds = XmlConvert.ToInt32(element.GetAttribute("serverConnectTimeout"));
			if (element.HasAttribute("sharedFolder"))
				settings.SharedFolder = element.GetAttribute("sharedFolder");
			return settings;
		}
	}

	internal sealed class MapiInterop
	{
		[System.Security.SuppressUnmanagedCodeSecurity]
		private sealed class MapiNative
		{
			[System.Runtime.InteropServices.DllImport("mapi32", EntryPoint="MAPISendMail", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static extern int MAPISendMail(IntPtr p0, IntPtr p1, ref MapiMessage p2, int p3, int p4);

            public struct MapiMessage
			{
				internal uint Reserved;
				internal string Subject;
				internal string NoteText;
				internal string MessageType;
				internal string DateReceived;
				internal string ConversationId;
				internal uint Flags;
				internal IntPtr Originator;
				internal uint RecipientCount;
				internal IntPtr Recipients;
				internal uint FileCount;
				internal IntPtr Files;
			}

            public struct MapiRecipient
			{
				internal uint Reserved;
				internal uint RecipientClass;
				internal string Name;
				internal string Address;
				internal uint EntryIdSize;
				internal IntPtr EntryId;
			}

            public struct MapiFileDesc
			{
				internal uint Reserved;
				internal int Flags;
				internal int Position;
				internal string PathName;
				internal string FileName;
				internal IntPtr FileType;
			}
		}
	}
}
