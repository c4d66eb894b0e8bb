using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region GetDataParams
	/// <summary>
	/// Represents the method that will handle the GetDataParams event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A GetDataParamsEventArgs that contains the data of the GetDataParams event.</param>
	public delegate void GetDataParamsEvent(System.Object Sender, GetDataParamsEventArgs e);
	#endregion
}
