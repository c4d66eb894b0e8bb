namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Specifies the type of table text allignment.
	/// </summary>
	public enum RtfTextAlignment
	{
		/// <summary>
		/// Indicates the left side alignment.
		/// </summary>
		talLeft,
		/// <summary>
		/// Indicates the right side alignment.
		/// </summary>
		talRight,
		/// <summary>
		/// Indicates the center alignment.
		/// </summary>
		talCenter,
		/// <summary>
		/// Indicates the fill alignment (flush-left).
		/// </summary>
		talFill,
	}
}
