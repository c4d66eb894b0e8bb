namespace ZalleVia.QExport.Collections
{
	/// <summary>
	/// Specifies how to process with duplicate string into the collection.
	/// </summary>
	public enum Duplicates
	{
		/// <summary>
		/// Do not insert the new string into the collection.
		/// </summary>
		dupIgnore,
		/// <summary>
		/// Insert the new string into the collection even if one is already exists in.
		/// </summary>
		dupAccept,
		/// <summary>
		/// Throw an exception if the new string already exists in the collection.
		/// </summary>
		dupError
	}
}
