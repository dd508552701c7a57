namespace ZaltaVex.Licensing.v3
{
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
}
