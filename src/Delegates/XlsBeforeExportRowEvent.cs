using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region XlsBeforeExportRow

	/// <summary>
	/// Represents the method that will handle the XlsBeforeExportRow event of the XlsFlatTable component.
	/// </summary>
	public delegate void XlsBeforeExportRowEvent(System.Object Sender, XlsBeforeExportRowEventArgs e);
	#endregion
}
