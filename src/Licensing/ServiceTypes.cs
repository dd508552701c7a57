/*
 * Combinable service kind bits for matching.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	[Flags]
	public enum ServiceTypes
	{
		NotSet = 0,
		NotService = 1,
		WebServer = 2,
		XmlWebService = 4,
		NTService = 8,
		Custom = 0x10,
		Any = 0x20,
		MatchName = 0x40,
		/// <summary>
		/// Equals 2 | 4 | 8 = 14, and excludes Custom, Any and MatchName.
		/// </summary>
		AnyServerOrService = WebServer | XmlWebService | NTService,
		WebServerOrXmlService = WebServer | XmlWebService
	}
}
