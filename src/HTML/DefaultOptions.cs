using System;

namespace ZalleVia.QExport.HTML
{
	/// <summary>
	/// Specifies which options are to be used from the selected template.
	/// </summary>
	[Flags]
	public enum DefaultOptions: byte
	{
		/// <summary>
		/// Use the template font type
		/// </summary>
		doFontName=1,
		/// <summary>
		/// Use the template font size
		/// </summary>
		doFontSize=2
	}
}
