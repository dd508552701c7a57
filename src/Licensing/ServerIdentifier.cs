namespace ZaltaVex.Licensing.v3
{
	// Identifies a floating license server in the messages sent to it.
	internal sealed class ServerIdentifier
	{
		internal byte[] Bytes;
		internal int Number;

		internal int Length
		{
			get { return Bytes.Length; }
		}
	}
}
