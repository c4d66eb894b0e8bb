namespace ZalleVia.QExport.LaTeX
{
	/// <summary>
	/// Specifies the document style.
	/// </summary>
	public enum LaTeXDocStyle
	{
		/// <summary>
		/// The standard ARTICLE document type
		/// </summary>
		dsArticle,
		/// <summary>
		/// The standard BOOK document type
		/// </summary>
		dsBook
	}
}
