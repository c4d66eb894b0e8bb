namespace ZalleVia.QExport.PropEditors
{
	using System.Globalization;

	/// <summary>
	/// Offers the current culture's short and long time patterns.
	/// </summary>
	internal class TimeFormatEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			_listBox.Items.AddRange(DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('t'));
			_listBox.Items.AddRange(DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('T'));
		}
	}
}
