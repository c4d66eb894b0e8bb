namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the XlsExportedRecord event.
	/// </summary>
	public class XlsExportedRecordEventArgs : System.EventArgs
	{
	}
}
