/*
 * Sets up the file dialog for a background image property. It allows names of files that do not
 * exist yet and defaults to jpg. Its filter lists jpg, jpeg, gif and png, plus all files.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.Windows.Forms.Design;

	internal class BkgFileNameEditor : FileNameEditor 
	{
		protected override void InitializeDialog (OpenFileDialog openFileDialog)
		{
			base.InitializeDialog (openFileDialog);

			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "jpg";
			openFileDialog.Filter = "Graphics files (*.jpg; *.jpeg; *.gif; *.png)|*.jpg;*.jpeg;*.gif;*.png|All files (*.*)|*.*";
		}
	}
}
