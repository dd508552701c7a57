/*
 * An event signature that passes a sender and LicenseEventArgs to subscribers.
 */
namespace ZaltaVex.Licensing.v3
{
	public delegate void LicenseEventHandler(object sender, LicenseEventArgs e);
}
