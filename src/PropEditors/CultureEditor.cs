namespace ZalleVia.QExport.PropEditors
{
	using System.Globalization;

	/// <summary>
	/// Offers the names of the installed cultures.
	/// </summary>
	internal class CultureEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.AllCultures))
				if (c.Name.Length > 0) _listBox.Items.Add(c.Name);
		}
	}
}
