/*
 * Fills the editor's list box with every date/time pattern of the current culture. It clears the
 * list first, so repeated calls never duplicate entries.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Drawing.Design;
	using System.Windows.Forms.Design;
	using System.Globalization;

	internal class XlsCellDateTimeFormatEditor : ListBoxBasedEditor 
	{
		public override void AdditionalSettings ()
		{
			this._listBox.Items.Clear ();
			
			foreach (string S in DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns ())
				this._listBox.Items.Add (S);
		}
	}
}
