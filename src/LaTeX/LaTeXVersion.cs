namespace ZalleVia.QExport.LaTeX
{
	/// <summary>
	/// Specifies a version of LaTeX language.
	/// </summary>
	public enum LaTeXVersion
	{
		/// <summary>
		/// LaTeX209 is the first value, 0, and so the default.
		/// </summary>
		LaTeX209,
		LaTeX2e
	}
}
