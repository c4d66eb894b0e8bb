using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region GetHeaderFooterParams
	/// <summary>
	/// Represents the method that will handle the GetHeaderFooterParams event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A GetHeaderFooterParamsEventArgs that contains the data of the GetHeaderFooterParams event.</param>
	public delegate void GetHeaderFooterParamsEvent(System.Object Sender, GetHeaderFooterParamsEventArgs e);
	#endregion
}
