namespace ZalleVia.QExport.PropEditors
{

	/// <summary>
	/// Offers integer formats: general, numeric, boolean and currency.
	/// </summary>
	internal class IntegerFormatEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			_listBox.Items.AddRange(new object[] { "g", "d", "n0", "#,###,##0", "0:false 1:true", "c", "c2", "c3" });
		}
	}
}
