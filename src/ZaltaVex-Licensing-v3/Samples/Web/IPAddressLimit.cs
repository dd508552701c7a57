using System;
namespace ZaltaVex.Licensing.v3
{
	

	[Serializable()]
	[LimitEditor("IPAddressLimitEditor", Category="Web Limits")]
	public class IPAddressLimit : Limit
	{
		internal IPRangeCollection rangeCollection = null;
		
		public IPRangeCollection Ranges { get {return rangeCollection;}}
		
		public override string Description { get { return Text.Format("IP ${0}", new System.Text.StringBuilder(rangeCollection.FormattedRanges));}}
		public override string Name { get {return "IP Address";}}
	}
}
