using System;
using ZaltaVex.Licensing.v3;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	// Summary:
	// Defines a limit to the operating systems that are supported.
	[Serializable]
	[LimitEditor("OSLimitEditor")]
	public partial class OSLimit : Limit
	{
		#region Fields
		internal OSRecordCollection allowedRecords;
		internal OSRecordCollection restrictedRecords;
		#endregion
	}
}
