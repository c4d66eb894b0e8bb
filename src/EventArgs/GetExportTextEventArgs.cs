namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the GetExportText event.
	/// </summary>
	public class GetExportTextEventArgs : System.EventArgs
	{
	}
}
