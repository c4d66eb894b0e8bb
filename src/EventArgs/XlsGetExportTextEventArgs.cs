namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the XlsGetExportText event.
	/// </summary>
	public class XlsGetExportTextEventArgs : System.EventArgs
	{
	}
}
