namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// Specifies which font encoding will be used.
	/// </summary>
	public enum PdfFontEncoding
	{
		/// <summary>
		/// Use the standard PDF encoding.
		/// </summary>
		poStandardEncoding,
		/// <summary>
		/// Use the Windows ANSI encoding.
		/// </summary>
		poWinAnsiEncoding,
		/// <summary>
		/// Use the Macintosh's standard encoding.
		/// </summary>
		poMacRomanEncoding,
		/// <summary>
		/// Use the encoding of internal strings.
		/// </summary>
		poPDFDocEncoding
	}
}
