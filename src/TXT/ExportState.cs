namespace ZalleVia.QExport.TXT
{
	/// <summary>
	/// Specifies the export state.
	/// </summary>
	public enum ExportState
	{
		/// <summary>
		/// The data are in processing.
		/// </summary>
		stFetching=0,
		/// <summary>
		/// The data have been prepared for writting and the writting is in processing now.
		/// </summary>
		stWritting=1
	}
}
