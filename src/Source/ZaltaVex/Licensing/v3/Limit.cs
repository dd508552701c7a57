using System;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaVex.Licensing.v3
{
	#region Limit

	// Summary:
	// Represents a Limit with optional children.  Limit is the base class for Limits

	[Serializable]
	[ComVisible(true)]
	public abstract partial class Limit : IChange, ICloneable, IComparable, IDisposable, System.Runtime.Serialization.ISerializable
	{
		#region Fields
		[NonSerialized]
		internal SecureLicense licenseRef;
		internal string idText;
		internal ChangeEventHandler changedHandler;
		internal bool disposed;
		internal string uniqueIdValue;
		internal string qualifiedNameValue;
		internal LimitCollection childLimits;
		internal ChangeEventHandler changeHandlers;
		internal LimitCollection parentList;
		#endregion

		#region Internal Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected abstract bool WriteToXml(XmlWriter writer, LicenseSaveType signing);
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected abstract bool ReadFromXml(XmlReader reader);
		#endregion

		#region Public Properties

		// Summary:
		// Gets the description of the Limit.
		[Browsable(false)]
		public abstract string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		// Summary:
		// Gets the name of the Limit.
		[Browsable(false)]
		public abstract string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
		#endregion
	}

	#endregion
}
