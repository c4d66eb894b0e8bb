using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region RtfGetDataStyle
	/// <summary>
	/// Represents the method that will handle the RtfGetDataStyle event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A RtfGetDataStyleEventArgs that contains the data of the RtfGetDataStyle event.</param>
	public delegate void RtfGetDataStyleEvent(System.Object Sender, RtfGetDataStyleEventArgs e);
	#endregion
}
