namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// Specifies the type of the document encoding.
	/// </summary>
	public enum PdfEncodingType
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
