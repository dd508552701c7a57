/*
 * Event data that carries a license, its context and a validation record, all read-only to
 * handlers. Handled is the one settable flag and starts false.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	public class LicenseEventArgs : EventArgs
	{
		internal SecureLicense license;
		internal SecureLicenseContext context = null;
		internal ValidationRecord validation = null;
		internal bool isHandled = false;
		
		public SecureLicense License { get {return license;}}
		public SecureLicenseContext Context { get {return context;}}
		public ValidationRecord ValidationRecord { get {return validation;}}
		public bool Handled { get {return isHandled;} set {isHandled = value;}}
	}
}
