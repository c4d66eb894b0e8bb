/*
 * Fills the drop-down with fixed float and currency format strings, ending with the library's
 * spreadsheet currency format constant.
 */
namespace ZalleVia.QExport.PropEditors
{
	using ZalleVia.QExport.Common;

	/// <summary>
	/// Offers float and currency formats.
	/// </summary>
	internal class CurrencyFormatEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			_listBox.Items.AddRange(new object[] { "g", "n2", "f2", "#,###,##0.00", "c", "c2", "c3", QExportConsts.XlsCurrencyFormat });
		}
	}
}
