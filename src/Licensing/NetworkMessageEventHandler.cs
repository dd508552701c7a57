/*
 * An event signature that passes a sender and NetworkMessageEventArgs.
 */
namespace ZaltaVex.Licensing.v3
{
	public delegate void NetworkMessageEventHandler(object sender, NetworkMessageEventArgs e);
}
