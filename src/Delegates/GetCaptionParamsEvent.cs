using System;
using System.Windows.Forms;
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
	#region GetCaptionParams
	/// <summary>
	/// Represents the method that will handle the GetCaptionParams event of the QExport component.
	/// </summary>
	/// <param name="Sender">The source of the event.</param>
	/// <param name="e">A GetCaptionParamsEventArgs that contains the data of the GetCaptionParams event.</param>
	public delegate void GetCaptionParamsEvent(System.Object Sender, GetCaptionParamsEventArgs e);
	#endregion
}
