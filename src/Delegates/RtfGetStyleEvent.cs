using System;
using System.Windows.Forms;
using ZalleVia.QExport.RTF;

namespace ZalleVia.QExport.Delegates
{
	#region RtfGetStyle
	/// <summary>
	/// Represents the method that will handle the RtfGetStyle event of the RtfFlatTable component.
	/// </summary>
	public delegate void RtfGetStyleEvent(System.Object Sender, RtfStyle Style);
	#endregion
}
