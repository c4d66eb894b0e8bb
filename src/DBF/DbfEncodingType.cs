namespace ZalleVia.QExport.DBF
{
	/// <summary>
	/// Specifies the type of the text encoding.
	/// </summary>
	public enum DbfEncodingType
	{
		/// <summary>
		/// ANSI encoding
		/// </summary>
		etASCII,
		/// <summary>
		/// Unicode UTF8 encoding
		/// </summary>
		etUTF8
	}
}
