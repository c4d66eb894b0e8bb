using System.Windows.Forms;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Delegates
{
	#region XlsSheet
	/// <summary>
	/// Represents the method that processes an XlsSheet object.
	/// </summary>
	public delegate void XlsSheetEvent(XlsSheet Sheet);
	#endregion
}
