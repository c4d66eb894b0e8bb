/*
 * A modal colour picker built in code. It shows one flat 24-pixel button per XlsColor enum value,
 * each painted with ColorByXLSColor and tagged with its value, plus a Cancel button. Clicking a
 * swatch stores its colour and closes the dialog with OK. RunXLSColorEditor then returns that
 * colour, or the colour passed in otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZalleVia.QExport.Common;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// A small dialog that offers one swatch per palette colour.
	/// </summary>
	public class QExportXLSColorEditor : Form
	{
		private XlsColor _color;

		private QExportXLSColorEditor(XlsColor Color)
		{
			_color = Color;
			Text = "Color";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;

			FlowLayoutPanel swatches = new FlowLayoutPanel();
			swatches.Dock = DockStyle.Fill;
			swatches.Padding = new Padding(4);
			foreach (XlsColor c in Enum.GetValues(typeof(XlsColor)))
			{
				Button b = new Button();
				b.Size = new Size(24, 24);
				b.Margin = new Padding(2);
				b.FlatStyle = FlatStyle.Flat;
				// The current colour's swatch gets a 3-pixel border so it stands out; the others
				// get a 1-pixel border.
				b.FlatAppearance.BorderSize = c == _color ? 3 : 1;
				b.BackColor = QExportCommon.ColorByXLSColor(c);
				b.Tag = c;
				b.Click += Swatch_Click;
				swatches.Controls.Add(b);
			}

			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Dock = DockStyle.Bottom;
			CancelButton = cancel;

			// Sized for 8 columns by 6 rows of 28-pixel cells (a 24-pixel button plus a 2-pixel
			// margin on each side), plus 8 pixels of padding and the Cancel button's height: 8 *
			// 28 + 8 = 232 wide.
			ClientSize = new Size(8 * 28 + 8, 6 * 28 + 8 + cancel.Height);
			Controls.Add(swatches);
			Controls.Add(cancel);
		}

		private void Swatch_Click(object sender, System.EventArgs e)
		{
			_color = (XlsColor)((Button)sender).Tag;
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Shows the palette with Color marked; returns the picked colour, or Color on Cancel.
		/// </summary>
		public static XlsColor RunXLSColorEditor(XlsColor Color)
		{
			using (QExportXLSColorEditor editor = new QExportXLSColorEditor(Color))
			{
				return editor.ShowDialog() == DialogResult.OK ? editor._color : Color;
			}
		}
	}
}
