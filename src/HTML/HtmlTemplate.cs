namespace ZalleVia.QExport.HTML
{
	/// <summary>
	/// Specifies the template to export the data.
	/// </summary>
	public enum HtmlTemplate
	{
		/// <summary>
		/// Set user options to create an html page.
		/// </summary>
		htCustom=0,
		/// <summary>
		/// Use the BW template.
		/// </summary>
		htBW=1,
		/// <summary>
		/// Use the CLASSIC template.
		/// </summary>
		htClassic=2,
		/// <summary>
		/// Use the COLORFUL template.
		/// </summary>
		htColorFul=3,
		/// <summary>
		/// Use the GRAY template.
		/// </summary>
		htGray=4,
		/// <summary>
		/// Use the MS_MONEY template.
		/// </summary>
		htMS_Money=5,
		/// <summary>
		/// Use the MURKY template.
		/// </summary>
		htMurky=6,
		/// <summary>
		/// Use the OLIVE template.
		/// </summary>
		htOlive=7,
		/// <summary>
		/// Use the PLAIN template.
		/// </summary>
		htPlain=8,
		/// <summary>
		/// Use the SIMPLE template.
		/// </summary>
		htSimple=9
	}
}
