using System;
using System.Windows.Forms;

namespace ZalleVia.QExport.Delegates
{
	#region ExportedRecord
	/// <summary>
	/// Represents the method that will handle the ExportedRecord event of the QExport component.
	/// </summary>
	public delegate void ExportedRecordEvent(System.Object Sender, int RecNo);
	#endregion
}
