using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region BeforeExportRow

	/// <summary>
	/// Represents the method that will handle the BeforeExportRow event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A BeforeExportRowEventArgs that contains the data of the BeforeExportRow event.</param>
	public delegate void BeforeExportRowEvent(System.Object Sender, BeforeExportRowEventArgs e);
	#endregion
}
