using System.Windows.Forms;

namespace ZalleVia.QExport.Delegates
{
	#region ListItemProc
	/// <summary>
	/// Represents the method that processes a ListViewItem object.
	/// </summary>
	public delegate void ListItemProc(ListViewItem Item);
	#endregion
}
