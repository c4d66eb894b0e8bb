namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// Specifies the type of paper size.
	/// </summary>
	public enum QExportPageFormat
	{
		#region Page formats
		/// <summary>
		/// U.S. standard letter paper.
		/// </summary>
		pfLetter,
		/// <summary>
		/// U.S. standard Legal paper.
		/// </summary>
		pfLegal,
		/// <summary>
		/// ISO A3 paper.
		/// </summary>
		pfA3,
		/// <summary>
		/// ISO A4 paper.
		/// </summary>
		pfA4,
		/// <summary>
		/// ISO A5 paper.
		/// </summary>
		pfA5,
		/// <summary>
		/// Japanese B5 paper.
		/// </summary>
		pfB5_JIS,
		/// <summary>
		/// U.S standard U Fanfold.
		/// </summary>
		pfUS_Std_Fanfold,
		/// <summary>
		/// Continuous fanfold computer listing paper.
		/// </summary>
		pfFanfold,
		/// <summary>
		/// User-defined page format.
		/// </summary>
		pfUser
		#endregion
	}
}
