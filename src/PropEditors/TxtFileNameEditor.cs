/*
 * Sets up the property grid's file dialog for naming a text export file, with txt, csv, dif, slk
 * and all-files filters.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	internal class TxtFileNameEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);

			// Off so that a new, not yet existing file name can be picked.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "txt";
			openFileDialog.Filter = "Text files (*.txt)|*.txt|CSV files (*.csv)|*.csv|DIF files (*.dif)|*.dif|SYLK files (*.slk)|*.slk|All files (*.*)|*.*";
		}
	}
}
