using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{	
	#region ExportStop
	/// <summary>
	/// Represents the method that will handle the ExportStop event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A ExportStopEventArgs that contains the data of the ExportStop event.</param>
	public delegate void ExportStopEvent(System.Object Sender, ExportStopEventArgs e);
	#endregion
}
