namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// Specifies the type of the text encoding.
	/// </summary>
	public enum EncodingType
	{
		/// <summary>
		/// ANSI encoding
		/// </summary>
		etASCII=0,
		/// <summary>
		/// Unicode UTF8 encoding
		/// </summary>
		etUTF8=1,
		/// <summary>
		/// Unicode UTF16 encoding
		/// </summary>
		etUTF16=2
	}
	/// <summary>
	/// Specifies the type of source for exporting data.
	/// </summary>
	public enum QExportSource
	{
		/// <summary>
		/// Uses a SELECT SQL statement text as a source.
		/// </summary>
		esCommand=0,
		/// <summary>
		/// Uses a DataTable object as a source.
		/// </summary>
		esDataTable=1,
		/// <summary>
		/// Uses a ListView object as a source.
		/// </summary>
		esListView=2
	}
	/// <summary>
	/// Specifies the alignment options for declaring cells values in the text.
	/// </summary>
	public enum QExportColAlign
	{
		/// <summary>
		/// Left alignment.
		/// </summary>
		ecaLeft,
		/// <summary>
		/// Center alignment.
		/// </summary>
		ecaCenter,
		/// <summary>
		/// Right alignment.
		/// </summary>
		ecaRight
	}
	/// <summary>
	/// Specifies the page orientation.
	/// </summary>
	public enum QExportPageOrientation
	{
		/// <summary>
		/// Pages are portrait by default, as the first value is 0.
		/// </summary>
		poPortrait,
		poLandscape
	}
}
