namespace ZaltaVex.Licensing.v3
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Runtime.Serialization;

	[Serializable]
	public sealed class LicenseValuesDictionary : StringDictionary, ICollection, IDictionary, IEnumerable, IChange, ISerializable
	{
		internal bool suspendEvents = false;
		[NonSerialized]
		internal CollectionEventHandler addedHandler = null;
		[NonSerialized]
		internal CollectionEventHandler removedHandler = null;
		[NonSerialized]
		internal CollectionEventHandler changedHandler = null;
		internal Stack changeStack;
		[NonSerialized]
		internal ChangeEventHandler changeHandler = null;
		public event CollectionEventHandler Added;
		public event CollectionEventHandler Removed;
		public event CollectionEventHandler Changed;
		event ChangeEventHandler IChange.Changed {
			add { changeHandler += value; }
			remove { changeHandler -= value; }
		}
		
		public override string this[string key]  {
			get { return base[key];}
			set { base[key] = value;}
		}
		#region	IDictionary
		bool System.Collections.IDictionary.IsFixedSize {
			get { return false;}
		}
		bool System.Collections.IDictionary.IsReadOnly {
			get { return false;}
		}
		System.Collections.ICollection System.Collections.IDictionary.Keys {
			get { return Keys;}
		}
		System.Collections.ICollection System.Collections.IDictionary.Values {
			get { return Values;}
		}
		object System.Collections.IDictionary.this[object key] {
			get { return this[(string)key];}
			set { this[(string)key] = (string)value;}
		}
		#endregion
	}
}
