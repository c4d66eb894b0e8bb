namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the XlsBeforeExportRow event.
	/// </summary>
	public class XlsBeforeExportRowEventArgs : System.EventArgs
	{
	}
}
