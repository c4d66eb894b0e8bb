namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Specifies an aggregation function.
	/// </summary>
	public enum XlsAggregate
	{
		/// <summary>
		/// None aggregation.
		/// </summary>
		aggNone,
		/// <summary>
		/// SUM() function.
		/// </summary>
		aggSum,
		/// <summary>
		/// AVG() function.
		/// </summary>
		aggAvg,
		/// <summary>
		/// MIN() function.
		/// </summary>
		aggMin,
		/// <summary>
		/// MAX() function.
		/// </summary>
		aggMax
	}
}
