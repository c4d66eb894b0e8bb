namespace ZalleVia.QExport.Clipboard
{
	/// <summary>
	/// Specifies a type of clipboard data view.
	/// </summary>
	public enum QClipboardExportType
	{
		/// <summary>
		/// Columns in the text separated by the delimiter string.
		/// </summary>
		etSeparated=0,
		/// <summary>
		/// Columns in the text separated by the width of the their control.
		/// </summary>
		etFixed=1
	}
}
