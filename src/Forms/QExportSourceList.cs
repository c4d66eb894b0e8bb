using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// A small modal list for picking the export source of a sheet among the commands, tables and
	/// list views of the designer's container.
	/// </summary>
	public class QExportSourceList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lbSources;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public QExportSourceList()
		{
			Text = "Select export source";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(260, 220);

			lbSources = new ListBox();
			lbSources.Name = "lbSources";
			lbSources.SetBounds(8, 8, 244, 172);
			lbSources.DoubleClick += new System.EventHandler(lbSources_DoubleClick);

			btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(96, 188, 75, 24);
			btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(177, 188, 75, 24);

			Controls.AddRange(new Control[] { lbSources, btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		private void lbSources_DoubleClick(object sender, System.EventArgs e)
		{
			if (lbSources.SelectedIndex >= 0)
				DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Shows the sources (keys: site names, values: components) and returns the chosen
		/// component, or null on Cancel or when the list is empty.
		/// </summary>
		public static IComponent RunQExportSourceList(ListDictionary Sources)
		{
			if (Sources == null || Sources.Count == 0)
				return null;
			using (QExportSourceList form = new QExportSourceList())
			{
				foreach (DictionaryEntry entry in Sources)
					form.lbSources.Items.Add(entry.Key);
				form.lbSources.SelectedIndex = 0;
				if (form.ShowDialog() != DialogResult.OK || form.lbSources.SelectedItem == null)
					return null;
				return (IComponent)Sources[form.lbSources.SelectedItem];
			}
		}
	}
}
