namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the GetHeaderFooterParams event.
	/// </summary>
	public class GetHeaderFooterParamsEventArgs : System.EventArgs
	{
	}
}
