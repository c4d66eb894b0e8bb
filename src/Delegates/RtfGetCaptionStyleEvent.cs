using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region RtfGetCaptionStyle
	/// <summary>
	/// Represents the method that will handle the RtfGetCaptionStyle event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A RtfGetCaptionStyleEventArgs that contains the data of the RtfGetCaptionStyle event.</param>
	public delegate void RtfGetCaptionStyleEvent(System.Object Sender, RtfGetCaptionStyleEventArgs e);
	#endregion
}
