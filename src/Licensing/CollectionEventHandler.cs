namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Handles a value added to, removed from or changed in a collection.
	/// </summary>
	public delegate void CollectionEventHandler(object sender, CollectionEventArgs e);
}
