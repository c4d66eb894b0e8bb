namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// Specifies font type.
	/// </summary>
	public enum PdfFontName
	{
		#region Helvetica and Courier fonts
		/// <summary>
		/// The Helvetica font.
		/// </summary>
		poHelvetica,
		/// <summary>
		/// Same as Helvetica, but bold.
		/// </summary>
		poHelveticaBold,
		/// <summary>
		/// Same as Helvetica, but oblique.
		/// </summary>
		poHelveticaOblique,
		/// <summary>
		/// Same as Helvetica, but bold and oblique.
		/// </summary>
		poHelveticaBoldOblique,
		/// <summary>
		/// The Courier font.
		/// </summary>
		poCourier,
		/// <summary>
		/// Same as Courier, but bold.
		/// </summary>
		poCourierBold,
		/// <summary>
		/// Same as Courier, but oblique.
		/// </summary>
		poCourierOblique,
		/// <summary>
		/// Same as Courier, but bold and oblique.
		/// </summary>
		poCourierBoldOblique,
		#endregion
		#region Times fonts
		/// <summary>
		/// The Times font.
		/// </summary>
		poTimesRoman,
		/// <summary>
		/// Same as Times, but bold.
		/// </summary>
		poTimesBold,
		/// <summary>
		/// Same as Times, but italic.
		/// </summary>
		poTimesItalic,
		/// <summary>
		/// Same as Times, but bold and italic.
		/// </summary>
		poTimesBoldItalic,
		#endregion
		#region Symbol fonts
		/// <summary>
		/// The greek symbols font.
		/// </summary>
		poSymbol,
		/// <summary>
		/// The Zapf dingbats font.
		/// </summary>
		poZapfDingbats
		#endregion
	}
}
