/*
 * Assembly attribute, allowed at most once per assembly, that stores one string from its
 * constructor and returns it unchanged through Data.
 */
namespace ZaltaVex.Licensing.v3 
{
	using System;
	using System.Security.Permissions;

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=false)]
	public sealed class LicenseKeyAttribute : Attribute
	{
		private string data = null;

		public LicenseKeyAttribute(string data)
		{
			this.data = data;
		}
		
		public string Data { get {return data;}}
	}
}
