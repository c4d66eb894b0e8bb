using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region GetCellParams
	/// <summary>
	/// Represents the method that will handle the GetCellParams event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A GetCellParamsEventArgs that contains the data of the GetCellParams event.</param>
	public delegate void GetCellParamsEvent(System.Object Sender, GetCellParamsEventArgs e);
	#endregion
}
