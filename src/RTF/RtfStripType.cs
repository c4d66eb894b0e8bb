namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Specifies a type of row and column strip appearances.
	/// </summary>
	public enum RtfStripType
	{
		/// <summary>
		/// Indicates no strip.
		/// </summary>
		stNone,
		/// <summary>
		/// Indicates a column strip.
		/// </summary>
		stCol,
		/// <summary>
		/// Indicates a row strip.
		/// </summary>
		stRow
	}
}
