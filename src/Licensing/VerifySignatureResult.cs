namespace ZaltaVex.Licensing.v3
{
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
}
