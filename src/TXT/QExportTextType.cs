namespace ZalleVia.QExport.TXT
{
	/// <summary>
	/// Specifies a type of text export.
	/// </summary>
	public enum QExportTextType
	{
		/// <summary>
		/// Stores rows separated by the delimiter.
		/// </summary>
		etTXT=0,
		/// <summary>
		/// Stores rows separated by comma.
		/// </summary>
		etCSV=1,
		/// <summary>
		/// Stores result in DIF format.
		/// </summary>
		etDIF=2,
		/// <summary>
		/// Stores result in SYLK format.
		/// </summary>
		etSYLK=3
	}
}
