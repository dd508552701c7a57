using System.Collections.ObjectModel;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// The IP address ranges of an IPAddressLimit.
	/// </summary>
	public class IPRangeCollection : Collection<string>
	{
		/// <summary>
		/// Gets the ranges as one display string.
		/// </summary>
		public string FormattedRanges
		{
			get { return string.Join(", ", this); }
		}
	}
}
