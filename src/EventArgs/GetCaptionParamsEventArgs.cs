namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the GetCaptionParams event.
	/// </summary>
	public class GetCaptionParamsEventArgs : System.EventArgs
	{
	}
}
