using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region XlsExportedRecord
	/// <summary>
	/// Represents the method that will handle the XlsExportedRecord event of the XlsFlatTable component.
	/// </summary>
	public delegate void XlsExportedRecordEvent(System.Object Sender, XlsExportedRecordEventArgs e);
	#endregion
}
