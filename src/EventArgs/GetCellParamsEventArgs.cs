namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the GetCellParams event.
	/// </summary>
	public class GetCellParamsEventArgs : System.EventArgs
	{
	}
}
