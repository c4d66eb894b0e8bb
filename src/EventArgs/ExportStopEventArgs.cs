namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the ExportStop event.
	/// </summary>
	public class ExportStopEventArgs : System.EventArgs
	{
	}
}
