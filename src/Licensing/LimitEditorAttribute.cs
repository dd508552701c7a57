using System;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Names the editor of a limit and the category it is listed under.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class LimitEditorAttribute : Attribute
	{
		internal readonly string editorName;

		public LimitEditorAttribute(string editorName)
		{
			this.editorName = editorName;
		}

		public string Category { get; set; }
	}
}
