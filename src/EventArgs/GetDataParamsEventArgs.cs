namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the GetDataParams event.
	/// </summary>
	public class GetDataParamsEventArgs : System.EventArgs
	{
	}
}
