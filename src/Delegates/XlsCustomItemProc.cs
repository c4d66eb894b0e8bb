using System.Windows.Forms;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Delegates
{
	#region XlsCustomItemProc
	/// <summary>
	/// Represents the method that processes an XlsCustomItem object.
	/// </summary>
	public delegate void XlsCustomItemProc(XlsCustomItem Item);
	#endregion
}
