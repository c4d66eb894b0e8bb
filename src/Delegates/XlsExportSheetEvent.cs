using System;
using System.Windows.Forms;

namespace ZalleVia.QExport.Delegates
{
	#region XlsExportSheet

	/// <summary>
	/// Represents the method that will handle the XlsExportSheet event of the XlsFlatTable component.
	/// </summary>
	public delegate void XlsExportSheetEvent(System.Object Sender, int SheetIndex);
	#endregion
}
