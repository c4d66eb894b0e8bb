/*
 * Sets up the property grid's file dialog for naming a LaTeX output file, defaulting to the .tex
 * extension.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.Windows.Forms.Design;
	
	internal class LaTeXFileNameEditor : FileNameEditor 
	{
		protected override void InitializeDialog (OpenFileDialog openFileDialog)
		{
			base.InitializeDialog (openFileDialog);

			// Off so that a file which does not exist yet can be chosen as the output.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "tex";
			openFileDialog.Filter = "LaTeX files (*.tex)|*.tex|All files (*.*)|*.*";
		}
	}
}
