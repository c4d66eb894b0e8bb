/*
 * Copies settings from the editor's controls to the export component, sets a sheet's data source
 * by its runtime type, and moves rows up or down in the styles and sheets lists by swapping the
 * contents of two neighbouring rows. When a row moves, the Index of the object in its Tag moves
 * with it. The XLSUpdateItem handlers each copy one font, alignment or border property from the
 * item returned by GetCurrFmtItem onto a given item, but only between items of matching kinds. The
 * move routines hold _loading true for the whole swap and reset it in a finally block.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Delegates;

#endregion

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.Form
	{
		#region Private routines
		/// <summary>
		/// Only the file name and the show and print check boxes are copied to the component here;
		/// no per-sheet values are written.
		/// </summary>
		private void SaveSheets()
		{
			_qExportXLS.FileName = edFileName.Text;
			_qExportXLS.ShowFile = chbShowFile.Checked;
			_qExportXLS.PrintFile = chbPrintFile.Checked;
		}

		/// <summary>
		/// A null sheet or null source leaves the sheet untouched. The source is tested as a
		/// command first, then as a DataTable, then as a ListView, and the first match wins. Any
		/// other type changes nothing, so the sheet keeps its previous source and ExportSource.
		/// </summary>
		private void SetSheetExportSource(XlsSheet Sheet, IComponent Source)
		{
			if ((Sheet == null) || (Source == null))
			{
				return;
			}

			// query or table
			if (Source.GetType().GetInterface("System.Data.IDbCommand") != null)
			{
				// The command test looks up the interface by its full name through reflection, so
				// a command object from any ADO.NET provider matches. The reference is stored
				// before ExportSource is switched, so the two always describe the same source.
				Sheet.Command = (IDbCommand)Source;
				Sheet.ExportSource = QExportSource.esCommand;
			}
			else
			if (Source is DataTable)
			{
				// A DataTable is matched only when the source is not a command, and it is bound in
				// the same way with its own ExportSource value.
				Sheet.DataTable = (DataTable)Source;
				Sheet.ExportSource = QExportSource.esDataTable;
			}
			else
			if (Source is ListView)
			{
				// A ListView is the last case checked, so a component that matches both a command
				// and a ListView is always bound as a command.
				Sheet.ListView = (ListView)Source;
				Sheet.ExportSource = QExportSource.esListView;
			}
		}

		/// <summary>
		/// Moves the single selected row up by one place. The ListViewItem objects stay where they
		/// are, and only their text, tag, check state, image and sub-item texts are exchanged. For
		/// example, with rows A at 0 and B at 1 and B selected, ItemIndex is 1. A's values are
		/// saved, B's are written into row 0, A's are written into row 1, and row 0 becomes
		/// selected. The selected row must not be the first, because Items[ItemIndex - 1] is read.
		/// </summary>
		private void MoveListItemUp(ListView @ListView)
		{
			int			ItemIndex;
			ArrayList	ItemSubItems;
			string		ItemText;
			object		ItemTag;
			bool		ItemChecked;
			int			ItemImageIndex;
			int			i;

			// The flag is raised before any row changes and is cleared in the finally block, so it
			// is reset even when an index lookup throws.
			_loading = true;
			try
			{
                // The method does nothing when no row is selected or when several are, so a
                // multi-selection is never reordered.
                if ((ListView.SelectedItems.Count == 1) && (ListView.SelectedItems[0] != null))
				{
                    ItemIndex = ListView.SelectedItems[0].Index;

					// Only the selected object's Index is lowered here. The neighbouring row's
					// object is not changed by this method.
					if (ListView == lvStyles)
					{
						((XlsFormat)lvStyles.SelectedItems[0].Tag).Index = ((XlsFormat)lvStyles.SelectedItems[0].Tag).Index - 1;
					}
					// A sheet moves in the component's Sheets as well, so the new order is exported.
					else if (ListView == lvSheets)
						((XlsSheet)lvSheets.SelectedItems[0].Tag).Index = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Index - 1;

					// Sub-item texts are kept in a list because the row above is overwritten
					// before its old values are written back into the lower row.
					ItemSubItems = new ArrayList();

                    // The upper row's values are saved first. They are the ones overwritten in the
                    // next step, so without this copy they would be lost.
                    ItemText = ListView.Items[ItemIndex - 1].Text;
                    ItemTag = ListView.Items[ItemIndex - 1].Tag;
                    ItemChecked = ListView.Items[ItemIndex - 1].Checked;
                    ItemImageIndex = ListView.Items[ItemIndex - 1].ImageIndex;
                    for (i = 0; i < ListView.Items[ItemIndex - 1].SubItems.Count; i++)
						ItemSubItems.Add(ListView.Items[ItemIndex - 1].SubItems[i].Text);

                    // The selected row's contents, including its Tag, go into the row above. Each
                    // Tag therefore stays paired with its own text and the same model object.
                    ListView.Items[ItemIndex - 1].Text = ListView.Items[ItemIndex].Text;
                    ListView.Items[ItemIndex - 1].Tag = ListView.Items[ItemIndex].Tag;
                    ListView.Items[ItemIndex - 1].Checked = ListView.Items[ItemIndex].Checked;
                    ListView.Items[ItemIndex - 1].ImageIndex = ListView.Items[ItemIndex].ImageIndex;
                    // The copy runs for as many sub-items as the lower row has, and each one
                    // writes into the row above at the same position.
                    for (i = 0; i < ListView.Items[ItemIndex].SubItems.Count; i++)
                        ListView.Items[ItemIndex - 1].SubItems[i].Text = ListView.Items[ItemIndex].SubItems[i].Text;

                    // The saved values of the former upper row now fill the lower row, which
                    // completes the swap.
                    ListView.Items[ItemIndex].Text = ItemText;
                    ListView.Items[ItemIndex].Tag = ItemTag;
                    ListView.Items[ItemIndex].Checked = ItemChecked;
                    ListView.Items[ItemIndex].ImageIndex = ItemImageIndex;
					for (i = 0; i < ItemSubItems.Count; i++)
                        ListView.Items[ItemIndex].SubItems[i].Text = (string)ItemSubItems[i];

                    // The selection and focus move to the row that now holds the moved contents,
                    // so a second click moves the same entry again.
                    ListView.Items[ItemIndex].Selected = false;
                    ListView.Items[ItemIndex - 1].Selected = true;
                    ListView.Items[ItemIndex - 1].Focused = true;
				}
			}
			finally
			{
				_loading = false;
			}
		}

		/// <summary>
		/// Mirror of MoveListItemUp that swaps the selected row with the one below it and raises
		/// the Index of the selected object. For example, with rows A at 0 and B at 1 and A
		/// selected, ItemIndex is 0. B's values are saved, A's are written into row 1, B's are
		/// written into row 0, and row 1 becomes selected. The selected row must not be the last,
		/// because Items[ItemIndex + 1] is read.
		/// </summary>
		private void MoveListItemDown(ListView @ListView)
		{
			int			ItemIndex;
			ArrayList	ItemSubItems;
			string		ItemText;
			object		ItemTag;
			bool		ItemChecked;
			int			ItemImageIndex;
			int			i;
			// As in the upward move, the flag covers the whole swap and is reset in finally.
			_loading = true;
			try
			{
                if ((ListView.SelectedItems.Count == 1) && (ListView.SelectedItems[0] != null))
				{
                    ItemIndex = ListView.SelectedItems[0].Index;

					// Only the selected object's Index is raised. The object in the row below
					// keeps its value here.
					if (ListView == lvStyles)
					{
						((XlsFormat)lvStyles.SelectedItems[0].Tag).Index = ((XlsFormat)lvStyles.SelectedItems[0].Tag).Index + 1;
					}
					// A sheet moves in the component's Sheets as well, so the new order is exported.
					else if (ListView == lvSheets)
						((XlsSheet)lvSheets.SelectedItems[0].Tag).Index = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Index + 1;

					ItemSubItems = new ArrayList();

                    // The lower row's values are saved before that row is overwritten with the
                    // selected row's contents.
                    ItemText = ListView.Items[ItemIndex + 1].Text;
                    ItemTag = ListView.Items[ItemIndex + 1].Tag;
                    ItemChecked = ListView.Items[ItemIndex + 1].Checked;
                    ItemImageIndex = ListView.Items[ItemIndex + 1].ImageIndex;
                    for (i = 0; i < ListView.Items[ItemIndex + 1].SubItems.Count; i++)
						ItemSubItems.Add(ListView.Items[ItemIndex + 1].SubItems[i].Text);

                    ListView.Items[ItemIndex + 1].Text = ListView.Items[ItemIndex].Text;
                    ListView.Items[ItemIndex + 1].Tag = ListView.Items[ItemIndex].Tag;
                    ListView.Items[ItemIndex + 1].Checked = ListView.Items[ItemIndex].Checked;
                    ListView.Items[ItemIndex + 1].ImageIndex = ListView.Items[ItemIndex].ImageIndex;
                    for (i = 0; i < ListView.Items[ItemIndex].SubItems.Count; i++)
                        ListView.Items[ItemIndex + 1].SubItems[i].Text = ListView.Items[ItemIndex].SubItems[i].Text;

                    ListView.Items[ItemIndex].Text = ItemText;
                    ListView.Items[ItemIndex].Tag = ItemTag;
                    ListView.Items[ItemIndex].Checked = ItemChecked;
                    ListView.Items[ItemIndex].ImageIndex = ItemImageIndex;
					for (i = 0; i < ItemSubItems.Count; i++)
                        ListView.Items[ItemIndex].SubItems[i].Text = (string)ItemSubItems[i];

                    // The selection and focus follow the moved contents down to ItemIndex + 1.
                    ListView.Items[ItemIndex].Selected = false;
                    ListView.Items[ItemIndex + 1].Selected = true;
                    ListView.Items[ItemIndex + 1].Focused = true;
				}
			}
			finally
			{
				_loading = false;
			}
		}
		/// <summary>
		/// Renumbers every style row through the StyleRenumber callback and then restores the
		/// selection. It runs only when exactly one row is selected, so with no selection or
		/// several selected rows nothing is renumbered.
		/// </summary>
		private void RenumStyles()
		{
			ListViewItem	Item;

			// BeginUpdate holds back repainting while every row is visited. EndUpdate in finally
			// makes sure the list is redrawn even if the callback throws.
			lvStyles.BeginUpdate();
			try
			{
				if ((lvStyles.SelectedItems.Count == 1) && (lvStyles.SelectedItems[0] != null))
				{
					// The selected item is kept before the pass so that it can be selected and
					// focused again afterwards.
					Item = lvStyles.SelectedItems[0];
					QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(StyleRenumber), false, true);
					if (Item != null)
					{
                        Item.Selected = true;
                        Item.Focused = true;
					}
				}
			}
			finally
			{
				lvStyles.EndUpdate();
			}
		}

		/// <summary>
		/// Returns the header or footer text box for whichever of those two tabs is open. On any
		/// other tab it returns null, so callers must check for null before using the result.
		/// </summary>
		private TextBox CurrentSheetMemo()
		{
			if (tcSheetOptions.SelectedTab == tpHeader)
				return mmHeader;
			else
			if (tcSheetOptions.SelectedTab == tpFooter)
				return mmFooter;
			else
				return null;
		}
		#endregion

		#region Private XLSCustomItem events
		/// <summary>
		/// Copies the font name from the item being edited, as given by GetCurrFmtItem, onto Item.
		/// Format and field-format items both cast to XlsFormat, so they can share a font with each
		/// other. Note-format, hyperlink and note items take the value only from an item of their
		/// own kind. For any other mix, or any other item type, nothing changes.
		/// </summary>
		private void XLSUpdateItemFont(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			// When Item is the edited item itself there is nothing to copy, so the method returns
			// before any cast.
			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Font.Name = ((XlsFormat)obj).Font.Name;
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						((XlsNoteFormat)Item).Font.Name = ((XlsNoteFormat)obj).Font.Name;
					}
					break;

				// Hyperlinks and notes keep their font inside a nested Format object, so the value
				// is read and written through that object.
				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Font.Name = ((XlsHyperlink)obj).Format.Font.Name;
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						((XlsNote)Item).Format.Font.Name = ((XlsNote)obj).Format.Font.Name;
					}
					break;
			}
		}

		/// <summary>
		/// Same dispatch as XLSUpdateItemFont, but it copies the font size. A format item and a
		/// field-format item can give values to each other, and the other kinds copy only from an
		/// item of the same type.
		/// </summary>
		private void XLSUpdateItemFontSize(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Font.Size = ((XlsFormat)obj).Font.Size;
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						((XlsNoteFormat)Item).Font.Size = ((XlsNoteFormat)obj).Font.Size;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Font.Size = ((XlsHyperlink)obj).Format.Font.Size;
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						((XlsNote)Item).Format.Font.Size = ((XlsNote)obj).Format.Font.Size;
					}
					break;
			}
		}

		/// <summary>
		/// Copies the font color using the same kind-matching rules as the font name and size
		/// handlers.
		/// </summary>
		private void XLSUpdateItemFontColor(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Font.Color = ((XlsFormat)obj).Font.Color;
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						((XlsNoteFormat)Item).Font.Color = ((XlsNoteFormat)obj).Font.Color;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Font.Color = ((XlsHyperlink)obj).Format.Font.Color;
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						((XlsNote)Item).Format.Font.Color = ((XlsNote)obj).Format.Font.Color;
					}
					break;
			}
		}

		/// <summary>
		/// Copies the bold flag. Unlike the name, size and color handlers, it does not assign a
		/// property directly. It calls QExportCommon.XLSCustomFormatEditFontStyle with the target
		/// item, the bold style and the source's current Bold value.
		/// </summary>
		private void XLSUpdateItemFontBold(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						// The source is cast to XlsFormat whether it is a format or a field-format
						// item, and the same helper call handles both kinds of target.
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsFormat)obj).Font.Bold);
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsNoteFormat)obj).Font.Bold);
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsHyperlink)obj).Format.Font.Bold);
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, ((XlsNote)obj).Format.Font.Bold);
					}
					break;
			}
		}

		/// <summary>
		/// Copies the italic flag through the same shared style helper as bold, with the same
		/// kind-matching rules.
		/// </summary>
		private void XLSUpdateItemFontItalic(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsFormat)obj).Font.Italic);
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsNoteFormat)obj).Font.Italic);
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsHyperlink)obj).Format.Font.Italic);
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsItalic, ((XlsNote)obj).Format.Font.Italic);
					}
					break;
			}
		}

		/// <summary>
		/// Copies the strikeout flag through the shared style helper. It reads the Strikeout
		/// property of the source's font, or of the font in its Format for hyperlinks and notes.
		/// </summary>
		private void XLSUpdateItemFontStrikeOut(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsFormat)obj).Font.Strikeout);
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsNoteFormat)obj).Font.Strikeout);
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsHyperlink)obj).Format.Font.Strikeout);
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsStrikeOut, ((XlsNote)obj).Format.Font.Strikeout);
					}
					break;
			}
		}
		
		/// <summary>
		/// Underline is assigned directly rather than through the style helper that bold, italic
		/// and strikeout use. Only the copy between matching kinds is the same.
		/// </summary>
		private void XLSUpdateItemFontUnderline(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Font.Underline = ((XlsFormat)obj).Font.Underline;
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						((XlsNoteFormat)Item).Font.Underline = ((XlsNoteFormat)obj).Font.Underline;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Font.Underline = ((XlsHyperlink)obj).Format.Font.Underline;
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						((XlsNote)Item).Format.Font.Underline = ((XlsNote)obj).Format.Font.Underline;
					}
					break;
			}
		}

		/// <summary>
		/// Copies the horizontal alignment. Format and field-format items share the value with each
		/// other, and every other kind copies only from its own kind.
		/// </summary>
		private void XLSUpdateItemHorAlignment(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Alignment.Horizontal = ((XlsFormat)obj).Alignment.Horizontal;
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						((XlsNoteFormat)Item).Alignment.Horizontal = ((XlsNoteFormat)obj).Alignment.Horizontal;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Alignment.Horizontal = ((XlsHyperlink)obj).Format.Alignment.Horizontal;
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						((XlsNote)Item).Format.Alignment.Horizontal = ((XlsNote)obj).Format.Alignment.Horizontal;
					}
					break;
			}
		}
		
		/// <summary>
		/// Copies the vertical alignment using the same matching rules as the horizontal handler.
		/// </summary>
		private void XLSUpdateItemVertAlignment(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Alignment.Vertical = ((XlsFormat)obj).Alignment.Vertical;
					}
					break;

				case XlsItemType.itNoteFormat :
					if (obj.ItemType == XlsItemType.itNoteFormat)
					{
						((XlsNoteFormat)Item).Alignment.Vertical = ((XlsNoteFormat)obj).Alignment.Vertical;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Alignment.Vertical = ((XlsHyperlink)obj).Format.Alignment.Vertical;
					}
					break;

				case XlsItemType.itNote :
					if (obj.ItemType == XlsItemType.itNote)
					{
						((XlsNote)Item).Format.Alignment.Vertical = ((XlsNote)obj).Format.Alignment.Vertical;
					}
					break;
			}
		}

		/// <summary>
		/// Copies the top border style. Only format, field-format and hyperlink items take part,
		/// because note and note-format items are listed as cases that change nothing.
		/// </summary>
		private void XLSUpdateItemBorderTop(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Borders.Top.Style = ((XlsFormat)obj).Borders.Top.Style;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Borders.Top.Style = ((XlsHyperlink)obj).Format.Borders.Top.Style;
					}
					break;

				// Note items and note-format items are named here only to state that border
				// changes leave them as they are.
				case XlsItemType.itNoteFormat:
				case XlsItemType.itNote:
					break;
			}
		}

		/// <summary>
		/// Copies the top border color. It uses the same three kinds as the top border style and
		/// skips notes in the same way.
		/// </summary>
		private void XLSUpdateItemBorderTopColor(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Borders.Top.Color = ((XlsFormat)obj).Borders.Top.Color;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Borders.Top.Color = ((XlsHyperlink)obj).Format.Borders.Top.Color;
					}
					break;

				case XlsItemType.itNoteFormat:
				case XlsItemType.itNote:
					break;
			}
		}

		/// <summary>
		/// Copies the bottom border style between format and field-format items, or between two
		/// hyperlinks. Note items are left unchanged.
		/// </summary>
		private void XLSUpdateItemBorderBottom(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Borders.Bottom.Style = ((XlsFormat)obj).Borders.Bottom.Style;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Borders.Bottom.Style = ((XlsHyperlink)obj).Format.Borders.Bottom.Style;
					}
					break;

				case XlsItemType.itNoteFormat:
				case XlsItemType.itNote:
					break;
			}
		}

		/// <summary>
		/// Copies the bottom border color using the same rules as the other border handlers.
		/// </summary>
		private void XLSUpdateItemBorderBottomColor(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Borders.Bottom.Color = ((XlsFormat)obj).Borders.Bottom.Color;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Borders.Bottom.Color = ((XlsHyperlink)obj).Format.Borders.Bottom.Color;
					}
					break;

				case XlsItemType.itNoteFormat:
				case XlsItemType.itNote:
					break;
			}
		}

		/// <summary>
		/// Copies the left border style. Format and field-format items share the value, a hyperlink
		/// copies only from another hyperlink, and notes are skipped.
		/// </summary>
		private void XLSUpdateItemBorderLeft(XlsCustomItem Item)
		{
			XlsCustomItem	obj;

			obj = GetCurrFmtItem();

			if (Item == obj)
			{
				return;
			}

			switch (Item.ItemType)
			{
				case XlsItemType.itFormat :
				case XlsItemType.itFieldFormat :
					if ((obj.ItemType == XlsItemType.itFormat) || (obj.ItemType == XlsItemType.itFieldFormat))
					{
						((XlsFormat)Item).Borders.Left.Style = ((XlsFormat)obj).Borders.Left.Style;
					}
					break;

				case XlsItemType.itHyperlink :
					if (obj.ItemType == XlsItemType.itHyperlink)
					{
						((XlsHyperlink)Item).Format.Borders.Left.Style = ((XlsHyperlink)obj).Format.Borders.Left.Style;
					}
					break;

				case XlsItemType.itNoteFormat:
				case XlsItemType.itNote:
					break;
			}
		}
		#endregion
    }
}
