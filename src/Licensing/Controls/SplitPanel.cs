namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// A SuperForm page split into a side and a content part.
	/// </summary>
	public class SplitPanel : SuperFormPanel
	{
	}
}
