using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region GetExportText
	/// <summary>
	/// Represents the method that will handle the GetExportText event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A GetExportTextEventArgs that contains the data of the GetExportText event.</param>
	public delegate void GetExportTextEvent(System.Object Sender, GetExportTextEventArgs e);
	#endregion
}
