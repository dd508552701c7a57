namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A setting that is Yes, No or left at its Default.
	/// </summary>
	public struct TriBool
	{
		internal readonly TriBoolValue value;

		public TriBool(TriBoolValue value)
		{
			this.value = value;
		}

		/// <summary>
		/// Gets whether the setting is Yes.
		/// </summary>
		public bool Value
		{
			get { return value == TriBoolValue.Yes; }
		}
	}
}
