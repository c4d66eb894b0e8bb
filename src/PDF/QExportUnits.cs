namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// Specifies the measurement units of length which will be used to create the document.
	/// </summary>
	public enum QExportUnits
	{
		/// <summary>
		/// All measurements will be in inches.
		/// </summary>
		unInch,
		/// <summary>
		/// All measurements will be in millimeters.
		/// </summary>
		unMillimeter,
		/// <summary>
		/// All measurements will be in dots..
		/// </summary>
		unDot
	}
}
