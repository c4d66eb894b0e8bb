/*
 * Sets up the property grid's file dialog for naming an XML output file, defaulting to the .xml
 * extension.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.Windows.Forms.Design;
	
	internal class XmlFileNameEditor : FileNameEditor 
	{
		protected override void InitializeDialog (OpenFileDialog openFileDialog)
		{
			base.InitializeDialog (openFileDialog);

			// Off so that a file which does not exist yet can be chosen.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "xml";
			openFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
		}
	}
}
