namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the GetAggregateParams event.
	/// </summary>
	public class GetAggregateParamsEventArgs : System.EventArgs
	{
	}
}
