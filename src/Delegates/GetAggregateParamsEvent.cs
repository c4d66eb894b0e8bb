using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region GetAggregateParams

	/// <summary>
	/// Represents the method that will handle the GetAggregateParams event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A GetAggregateParamsEventArgs that contains the data of the GetAggregateParams event.</param>
	public delegate void GetAggregateParamsEvent(System.Object Sender, GetAggregateParamsEventArgs e);

	#endregion
}
