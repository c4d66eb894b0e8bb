namespace ZalleVia.QExport.PropEditors
{
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	internal class AccessDatabaseNameEditor : FileNameEditor
	{
		protected override void InitializeDialog (OpenFileDialog openFileDialog)
		{
			base.InitializeDialog (openFileDialog);

			// Turned off, since AutoCreateDatabase creates a database file that does not exist yet.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "mdb";
			openFileDialog.Filter = "MS Access files (*.mdb)|*.mdb";
		}
	}
}
