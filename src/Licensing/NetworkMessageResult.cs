/*
 * Message outcomes; Failed is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum NetworkMessageResult
	{
		Failed,
		Success,
		Timeout,
		NoServer,
		EncryptionError,
		CommunicationError,
		Reconnect
	}
}
