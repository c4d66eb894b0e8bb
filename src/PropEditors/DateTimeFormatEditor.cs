namespace ZalleVia.QExport.PropEditors
{
	using System.Globalization;

	/// <summary>
	/// Offers the current culture's date and time patterns.
	/// </summary>
	internal class DateTimeFormatEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			_listBox.Items.AddRange(DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns());
		}
	}
}
