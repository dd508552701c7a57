using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Xml;

namespace ZaltaVex.Licensing.v3
{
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
			// Parsed case-insensitively; an unknown word throws, and a missing attribute leaves
			// the default TriBool.
			if (element.HasAttribute("disableTrials"))
				settings.DisableTrials = new TriBool((TriBoolValue)Enum.Parse(typeof(TriBoolValue), element.GetAttribute("disableTrials"), true));
			if (element.HasAttribute("proxy"))
			{
				settings.UseProxy = true;
				// A proxy string that is not a valid URI throws UriFormatException.
				settings.Proxy = new WebProxy(element.GetAttribute("proxy"));
			}
			if (element.HasAttribute("serverConnectTimeout"))
				settings.TimeoutSeconds = XmlConvert.ToInt32(element.GetAttribute("serverConnectTimeout"));
			if (element.HasAttribute("sharedFolder"))
				settings.SharedFolder = element.GetAttribute("sharedFolder");
			return settings;
		}
	}
}
