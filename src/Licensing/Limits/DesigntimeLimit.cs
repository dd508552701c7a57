using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for DesigntimeLimit.
	/// </summary>
	[Serializable]
	public class DesigntimeLimit : DesigntimeOrRuntimeLimit
	{
		#region Constructor
		public DesigntimeLimit()
		{
		}

		/// <summary>
		/// Limit's constructor restores the state; this class declares no fields of its own.
		/// </summary>
		protected DesigntimeLimit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets a string describing the limit.
		/// </summary>
		public override string Description
		{
			// Both properties return fixed text, so every instance describes and names itself the
			// same way.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return "Using these two limits together, you can create licenses which last as long as you want, so long as they are used during development time only."; }
		}

		/// <summary>
		/// Gets a string naming the limit.
		/// </summary>
		public override string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return "Designtime Limit"; }
		}
		#endregion
	}
}
