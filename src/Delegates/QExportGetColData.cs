using System.Windows.Forms;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.Delegates
{
	#region QExportGetColData
	/// <summary>
	/// Represents the method that returns the data of a column.
	/// </summary>
	public delegate string QExportGetColData(QExportCol QExportCol);
	#endregion
}
