namespace ZalleVia.QExport.HTML
{
	/// <summary>
	/// Specifies the method of the cascade styles using on output.
	/// </summary>
	public enum UsingCSS
	{
		/// <summary>
		/// Do not use cascade styles.
		/// </summary>
		usInternal=0,
		/// <summary>
		/// Use external css-file to define the main page styles.
		/// </summary>
		usExternal=1
	}
}
