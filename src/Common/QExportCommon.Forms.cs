using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// The helpers of the spreadsheet settings dialog: list walks, format edits, owner-drawn combo
	/// rows and the text prompts.
	/// </summary>
	public static partial class QExportCommon
	{
		#region List walks

		/// <summary>
		/// Calls Proc for every item of the list (AllItems) or for its selected items only. The items
		/// are taken first, so Proc may remove items or change the selection; Backward walks them
		/// from the last one.
		/// </summary>
		public static void ForAllListViewItems(ListView ListView, ListItemProc Proc, bool Backward, bool AllItems)
		{
			if (ListView == null)
				return;
			ArrayList items = new ArrayList(AllItems ? (ICollection)ListView.Items : ListView.SelectedItems);
			if (Backward)
				items.Reverse();
			foreach (ListViewItem item in items)
				Proc(item);
		}

		/// <summary>
		/// Calls Proc for the XlsCustomItem held in the Tag of every item (AllItems) or of the selected
		/// items; items with another Tag are skipped.
		/// </summary>
		public static void ForAllListViewCustomItems(ListView ListView, XlsCustomItemProc Proc, bool Backward, bool AllItems)
		{
			ForAllListViewItems(ListView, delegate(ListViewItem Item)
			{
				if (Item.Tag is XlsCustomItem)
					Proc((XlsCustomItem)Item.Tag);
			}, Backward, AllItems);
		}

		#endregion

		#region Format edits

		/// <summary>
		/// The font of a format, field format, note format, or of the format of a hyperlink, note or
		/// cell; null for other items.
		/// </summary>
		private static XlsFont GetItemFont(XlsCustomItem Item)
		{
			if (Item is XlsFormat) return ((XlsFormat)Item).Font;
			if (Item is XlsNoteFormat) return ((XlsNoteFormat)Item).Font;
			if (Item is XlsHyperlink) return ((XlsHyperlink)Item).Format.Font;
			if (Item is XlsNote) return ((XlsNote)Item).Format.Font;
			if (Item is XlsCell) return ((XlsCell)Item).Format.Font;
			return null;
		}

		/// <summary>
		/// The alignment of the same items as <see cref="GetItemFont"/>.
		/// </summary>
		private static XlsAlignment GetItemAlignment(XlsCustomItem Item)
		{
			if (Item is XlsFormat) return ((XlsFormat)Item).Alignment;
			if (Item is XlsNoteFormat) return ((XlsNoteFormat)Item).Alignment;
			if (Item is XlsHyperlink) return ((XlsHyperlink)Item).Format.Alignment;
			if (Item is XlsNote) return ((XlsNote)Item).Format.Alignment;
			if (Item is XlsCell) return ((XlsCell)Item).Format.Alignment;
			return null;
		}

		/// <summary>
		/// Turns bold, italic or strikeout of the item's font on or off.
		/// </summary>
		public static void XLSCustomFormatEditFontStyle(XlsCustomItem Item, XlsFontStyle Style, bool On)
		{
			XlsFont font = GetItemFont(Item);
			if (font == null)
				return;
			switch (Style)
			{
				case XlsFontStyle.xfsBold: font.Bold = On; break;
				case XlsFontStyle.xfsItalic: font.Italic = On; break;
				case XlsFontStyle.xfsStrikeOut: font.Strikeout = On; break;
			}
		}

		public static void XLSCustomItemSetUnderline(XlsCustomItem Item, XlsFontUnderline Underline)
		{
			XlsFont font = GetItemFont(Item);
			if (font != null)
				font.Underline = Underline;
		}

		public static void XLSCustomItemSetHorAlignment(XlsCustomItem Item, XlsHorizontalAlignment Alignment)
		{
			XlsAlignment alignment = GetItemAlignment(Item);
			if (alignment != null)
				alignment.Horizontal = Alignment;
		}

		public static void XLSCustomItemSetVertAlignment(XlsCustomItem Item, XlsVerticalAlignment Alignment)
		{
			XlsAlignment alignment = GetItemAlignment(Item);
			if (alignment != null)
				alignment.Vertical = Alignment;
		}

		#endregion

		#region Owner-drawn rows

		/// <summary>
		/// Draws a sample line of the border style across Bounds, or the word "None" for bstNone.
		/// Pen gives the colour; the background is already drawn.
		/// </summary>
		public static void DrawBorderStyle(XlsBorderStyle Style, Graphics Graphics, Brush Text, Pen Pen, Font Font, Rectangle Bounds)
		{
			if (Style == XlsBorderStyle.bstNone)
			{
				Graphics.DrawString("None", Font, Text, Bounds.Left + 4, Bounds.Top + (Bounds.Height - Font.Height) / 2);
				return;
			}
			float width = 1;
			DashStyle dash = DashStyle.Solid;
			switch (Style)
			{
				case XlsBorderStyle.bstMedium: width = 2; break;
				case XlsBorderStyle.bstThick: width = 3; break;
				case XlsBorderStyle.bstDashed: dash = DashStyle.Dash; break;
				case XlsBorderStyle.bstDotted: dash = DashStyle.Dot; break;
				case XlsBorderStyle.bstHair: dash = DashStyle.Dot; break;
				case XlsBorderStyle.bstMediumDashed: width = 2; dash = DashStyle.Dash; break;
				case XlsBorderStyle.bstDashDot: dash = DashStyle.DashDot; break;
				case XlsBorderStyle.bstMediumDashDot: width = 2; dash = DashStyle.DashDot; break;
				case XlsBorderStyle.bstDashDotDot: dash = DashStyle.DashDotDot; break;
				case XlsBorderStyle.bstMediumDashDotDot: width = 2; dash = DashStyle.DashDotDot; break;
				case XlsBorderStyle.bstSlantedDashDot: width = 2; dash = DashStyle.DashDot; break;
			}
			int y = Bounds.Top + Bounds.Height / 2;
			using (Pen pen = new Pen(Pen.Color, width))
			{
				pen.DashStyle = dash;
				if (Style == XlsBorderStyle.bstDouble)
				{
					Graphics.DrawLine(pen, Bounds.Left + 4, y - 1, Bounds.Right - 4, y - 1);
					Graphics.DrawLine(pen, Bounds.Left + 4, y + 1, Bounds.Right - 4, y + 1);
				}
				else
					Graphics.DrawLine(pen, Bounds.Left + 4, y, Bounds.Right - 4, y);
			}
		}

		/// <summary>
		/// One 4x4 cell per XlsPattern (index 0..18), one row of four bits per nibble, the highest bit
		/// leftmost.
		/// </summary>
		private static readonly ushort[] _patternCells = new ushort[] {
			0x0000, // ptNone
			0xFFFF, // ptSolid
			0xA5A5, // ptChess
			0xBEBE, // ptWhiteSpots
			0x8282, // ptBlackSpots
			0xFF00, // ptBoldHorizontal
			0xCCCC, // ptBoldVertical
			0xC639, // ptBoldDiagRight
			0x36C9, // ptBoldDiagLeft
			0xCC33, // ptBoldChess
			0xF9F9, // ptRingMail
			0xF000, // ptThinGorizontal
			0x8888, // ptThinVertical
			0x8421, // ptThinDiagLeft
			0x1248, // ptThinDiagRight
			0xF888, // ptCells
			0x9669, // ptCrissCross
			0x8020, // ptThinSpots
			0x8000  // ptThinThinSpots
		};

		/// <summary>
		/// Draws the 4x4-pixel cell of the pattern with the pen's colour at (X, Y).
		/// </summary>
		public static void DrawPattern(Graphics Graphics, Pen Pen, int Pattern, int X, int Y)
		{
			if (Pattern < 0 || Pattern >= _patternCells.Length)
				return;
			using (Brush brush = new SolidBrush(Pen.Color))
			{
				for (int bit = 0; bit < 16; bit++)
				{
					if ((_patternCells[Pattern] & (0x8000 >> bit)) != 0)
						Graphics.FillRectangle(brush, X + bit % 4, Y + bit / 4, 1, 1);
				}
			}
		}

		#endregion

		#region Prompts

		/// <summary>
		/// The names of the columns of the sheet's source, for the column prompt and the chart and
		/// series column pickers.
		/// </summary>
		internal static string[] SheetColumnNames(XlsSheet Sheet)
		{
			ArrayList names = new ArrayList();
			switch (Sheet.ExportSource)
			{
				case QExportSource.esCommand:
					if (Sheet.Command == null || Sheet.Command.Connection == null)
						break;
					// The connection stays open; the dialog closes it when it returns.
					if (Sheet.Command.Connection.State != ConnectionState.Open)
						Sheet.Command.Connection.Open();
					using (IDataReader reader = Sheet.Command.ExecuteReader(CommandBehavior.SchemaOnly))
					{
						for (int i = 0; i < reader.FieldCount; i++)
							names.Add(reader.GetName(i));
					}
					break;
				case QExportSource.esDataTable:
					if (Sheet.DataTable != null)
						foreach (DataColumn column in Sheet.DataTable.Columns)
							names.Add(column.ColumnName);
					break;
				case QExportSource.esListView:
					if (Sheet.ListView != null)
						foreach (ColumnHeader column in Sheet.ListView.Columns)
							names.Add(column.Text);
					break;
			}
			return (string[])names.ToArray(typeof(string));
		}

		/// <summary>
		/// Asks for a line of text in a modal box; true on OK, with the text in Value. With a sheet the
		/// box is a combo listing the sheet's column names, which may also be typed.
		/// </summary>
		public static bool InputQuery(XlsSheet Sheet, string Caption, string Prompt, ref string Value)
		{
			using (Form form = new Form())
			{
				form.Text = Caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;
				form.ClientSize = new Size(320, 96);

				Label label = new Label();
				label.Text = Prompt;
				label.SetBounds(8, 8, 304, 16);

				Control edit;
				if (Sheet == null)
					edit = new TextBox();
				else
				{
					ComboBox combo = new ComboBox();
					combo.DropDownStyle = ComboBoxStyle.DropDown;
					combo.Items.AddRange(SheetColumnNames(Sheet));
					edit = combo;
				}
				edit.Name = "edValue";
				edit.Text = Value;
				edit.SetBounds(8, 28, 304, 20);

				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds(156, 62, 75, 24);
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(237, 62, 75, 24);

				form.Controls.AddRange(new Control[] { label, edit, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;

				if (form.ShowDialog() != DialogResult.OK)
					return false;
				Value = edit.Text;
				return true;
			}
		}

		/// <summary>
		/// Asks for a line of text; returns Default when cancelled.
		/// </summary>
		public static string InputBox(string Caption, string Prompt, string Default)
		{
			string value = Default;
			InputQuery(null, Caption, Prompt, ref value);
			return value;
		}

		#endregion
	}
}
