using System;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Carries the key and value of a collection event.
	/// </summary>
	public class CollectionEventArgs : EventArgs
	{
		internal readonly string key;
		internal readonly string value;

		internal CollectionEventArgs(string key, string value)
		{
			this.key = key;
			this.value = value;
		}

		public string Key { get { return key; } }
		public string Value { get { return value; } }
	}
}
