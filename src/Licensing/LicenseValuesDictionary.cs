/*
 * A string dictionary that reports each add, overwrite and removal made through its own members.
 * The indexer, Add and Remove update the base store first and then pass the matching handler to
 * OnChange. OnChange raises that handler and then the IChange.Changed listeners with the same key
 * and value, unless suspendEvents is set. Serialization writes only parallel key and value arrays,
 * so subscribers are never persisted.
 */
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
		public event CollectionEventHandler Added {
			add { addedHandler += value; }
			remove { addedHandler -= value; }
		}
		public event CollectionEventHandler Removed {
			add { removedHandler += value; }
			remove { removedHandler -= value; }
		}
		public event CollectionEventHandler Changed {
			add { changedHandler += value; }
			remove { changedHandler -= value; }
		}
		event ChangeEventHandler IChange.Changed {
			add { changeHandler += value; }
			remove { changeHandler -= value; }
		}
		
		public override string this[string key]  {
			get { return base[key];}
			set {
				// The handler is chosen before the write: setting "seats" when it is absent raises
				// Added, and setting it again raises Changed.
				CollectionEventHandler handler = ContainsKey(key) ? changedHandler : addedHandler;
				base[key] = value;
				OnChange(handler, key, value);
			}
		}

		public LicenseValuesDictionary()
		{
		}

		private LicenseValuesDictionary(SerializationInfo info, StreamingContext context)
		{
			// Entries are rebuilt through base.Add, so no events fire while deserializing and all
			// handlers stay null. Values must have at least as many entries as keys.
			string[] keys = (string[])info.GetValue("Keys", typeof(string[]));
			string[] values = (string[])info.GetValue("Values", typeof(string[]));
			for (int i = 0; i < keys.Length; i++)
				base.Add(keys[i], values[i]);
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			string[] keys = new string[Count], values = new string[Count];
			// Keys and Values enumerate in matching order, so index i in both arrays is one pair.
			Keys.CopyTo(keys, 0);
			Values.CopyTo(values, 0);
			info.AddValue("Keys", keys);
			info.AddValue("Values", values);
		}

		public override void Add(string key, string value)
		{
			// A duplicate key throws in base.Add, so no event is raised for it.
			base.Add(key, value);
			OnChange(addedHandler, key, value);
		}

		public override void Remove(string key)
		{
			// A missing key is ignored and raises no event. Otherwise the value is read before
			// removal so the Removed event can carry it.
			if (!ContainsKey(key))
				return;
			string value = base[key];
			base.Remove(key);
			OnChange(removedHandler, key, value);
		}

		public void MakeReadOnly()
		{
			// IsReadOnly is always false in this class, so there is nothing to change.
		}

		// Tells the handler and the IChange listeners of a change, unless events are suspended.
		void OnChange(CollectionEventHandler handler, string key, string value)
		{
			if (suspendEvents)
				return;
			CollectionEventArgs e = new CollectionEventArgs(key, value);
			if (handler != null)
				handler(this, e);
			if (changeHandler != null)
				changeHandler(this, e);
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
		/// <summary>
		/// The explicit IDictionary members cast to string and forward to the overridden members,
		/// so events still fire. A non-string key or value throws InvalidCastException.
		/// </summary>
		object System.Collections.IDictionary.this[object key] {
			get { return this[(string)key];}
			set { this[(string)key] = (string)value;}
		}
		void System.Collections.IDictionary.Add(object key, object value) {
			Add((string)key, (string)value);
		}
		bool System.Collections.IDictionary.Contains(object key) {
			return ContainsKey((string)key);
		}
		void System.Collections.IDictionary.Remove(object key) {
			Remove((string)key);
		}
		System.Collections.IDictionaryEnumerator System.Collections.IDictionary.GetEnumerator() {
			// The cast throws InvalidCastException unless the base enumerator also implements
			// IDictionaryEnumerator.
			return (System.Collections.IDictionaryEnumerator)GetEnumerator();
		}
		#endregion
	}
}
