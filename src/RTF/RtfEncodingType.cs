namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Specifies the type of the document encoding.
	/// </summary>
	public enum RtfEncodingType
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
