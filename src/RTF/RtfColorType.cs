namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Specifies a type of the color.
	/// </summary>
	public enum RtfColorType
	{
		/// <summary>
		/// The color is used to set a text color.
		/// </summary>
		ctText,
		/// <summary>
		/// The color is used to set a background color.
		/// </summary>
		ctBackground,
		/// <summary>
		/// The color is used to set a highlight color.
		/// </summary>
		ctHighlight
	}
}
