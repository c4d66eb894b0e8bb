using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region XlsGetExportText
	/// <summary>
	/// Represents the method that will handle the XlsGetExportText event of the XlsFlatTable component.
	/// </summary>
	public delegate void XlsGetExportTextEvent(System.Object Sender, XlsGetExportTextEventArgs e);
	#endregion
}
