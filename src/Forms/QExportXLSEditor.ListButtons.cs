/*
 * Toolbar handlers and helpers of the XLS export designer form. They manage the sheet,
 * column-format and strip-style lists, and work out which format object the editor controls should
 * act on. GetCurrFmtItem is the hub: it reads _currList to pick the list or tree view that holds
 * the current selection, and returns the XlsCustomItem stored in that entry's Tag. The GetCurr*
 * accessors, SetCurrDefault and the Tune* methods all start from that call. Add and delete
 * handlers change both the model collections and the matching ListViewItem, keeping each Tag
 * pointing at its model object, and then refresh button states.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.Localization;


namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// Designer form for Export to XLS action.
	/// </summary>
	public partial class QExportXLSEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Tunes the XLS chart position.
		/// </summary>
        private void TuneXLSChartPosition()
        {
			// Chart position
			XlsCustomItem item = GetCurrFmtItem();
			// Leaves the controls untouched when nothing suitable is selected. The ItemType check
			// and the type test must both pass, so an item tagged itChart that is not actually an
			// XlsChart is also ignored.
			if (item == null || item.ItemType != XlsItemType.itChart || !(item is XlsChart))
				return;
            // The placement label and combo are usable only in automatic mode. In custom mode they
            // are disabled, and the four edits below show anchor coordinates instead.
            lbXLSChartPlacement.Enabled = ((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto;
            cbXLSChartPlacement.Enabled = ((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto;
            if (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto)
			{
				// In automatic mode the four edits show the AutoPosition rectangle.
				lbXLSChartLeft.Text = "Left";
				lbXLSChartTop.Text = "Top";
				lbXLSChartHeight.Text = "Height";
				lbXLSChartWidth.Text = "Width";
                edXLSChartLeft.Text = ((XlsChart)item).Position.AutoPosition.Left.ToString();
                edXLSChartTop.Text = ((XlsChart)item).Position.AutoPosition.Top.ToString();
                edXLSChartHeight.Text = ((XlsChart)item).Position.AutoPosition.Height.ToString();
                edXLSChartWidth.Text = ((XlsChart)item).Position.AutoPosition.Width.ToString();
			}
			else
			{
				// In custom mode the same four edits are reused for the CustomPosition corners.
				// The "Height" edit carries X2 and the "Width" edit carries Y2, so code that reads
				// these edits back must follow the same mapping.
				lbXLSChartLeft.Text = "X1";
				lbXLSChartTop.Text = "Y1";
				lbXLSChartHeight.Text = "X2";
				lbXLSChartWidth.Text = "Y2";
                edXLSChartLeft.Text = ((XlsChart)item).Position.CustomPosition.X1.ToString();
                edXLSChartTop.Text = ((XlsChart)item).Position.CustomPosition.Y1.ToString();
                edXLSChartHeight.Text = ((XlsChart)item).Position.CustomPosition.X2.ToString();
                edXLSChartWidth.Text = ((XlsChart)item).Position.CustomPosition.Y2.ToString();
			}
		}

		/// <summary> Tunes the XLS chart category label. </summary>
        private void TuneXLSChartCategoryLabel()
        {
			// Category labels
			XlsCustomItem item = GetCurrFmtItem();
			// Same guard as the chart position method: it needs a real XlsChart behind the current
			// selection.
			if (item == null || item.ItemType != XlsItemType.itChart || !(item is XlsChart))
				return;
            // The column combo is active only for rtColumn, and the custom group with its four row
            // and column edits only for rtCustom. Any other range type disables both sets.
            cbXLSChartCategoryLabelColumn.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtColumn;
            gbXLSChartCustomCategoryLabel.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            lbXLSChartCategoryLabelsCol1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            edXLSChartCategoryLabelsCol1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            lbXLSChartCategoryLabelsCol2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            edXLSChartCategoryLabelsCol2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            lbXLSChartCategoryLabelsRow1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            edXLSChartCategoryLabelsRow1.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            lbXLSChartCategoryLabelsRow2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
            edXLSChartCategoryLabelsRow2.Enabled = ((XlsChart)item).CategoryLabelsType == XlsRangeType.rtCustom;
		}

		/// <summary>
		/// Tunes the XLS series data range.
		/// </summary>
        private void TuneXLSSeriesDataRange()
        {
			// Series data
			XlsCustomItem item = GetCurrFmtItem();
			// Only series items are handled; for anything else the series controls keep their
			// current enabled state.
			if (item == null || item.ItemType != XlsItemType.itSeries || !(item is XlsChartSeries))
				return;
            // Mirrors the category label logic: column mode enables the column combo, and custom
            // mode enables the Col1/Col2/Row1/Row2 edits.
            cbXLSSeriesColumn.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtColumn;
            lbXLSSeriesDataRangeCol1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            edXLSSeriesDataRangeCol1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            lbXLSSeriesDataRangeCol2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            edXLSSeriesDataRangeCol2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            lbXLSSeriesDataRangeRow1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            edXLSSeriesDataRangeRow1.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            lbXLSSeriesDataRangeRow2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
            edXLSSeriesDataRangeRow2.Enabled = ((XlsChartSeries)item).DataRangeType == XlsRangeType.rtCustom;
		}

		/// <summary>
		/// Maps _currList to its ListView. The extensions list is a tree view, so it falls to the
		/// default and yields null; callers must handle null.
		/// </summary>
		private ListView GetCurrFmtList()
		{
			switch (_currList)
			{
				case _lstColumns:		return lvFieldFormats;
				case _lstOptions:		return lvOptions;
				case _lstStyles:		return lvStyles;
				default:	return null;
			}
		}

		/// <summary>
		/// Resolves the single XlsCustomItem the property editors should show. The result is null
		/// whenever no entry is selected or the Tag is not an XlsCustomItem.
		/// </summary>
		private XlsCustomItem GetCurrFmtItem()
		{
			switch (_currList)
			{
				// For columns, one selected entry gives its own Tag. With several selected, the
				// focused entry decides, so multi-selection still drives the editors.
				case _lstColumns:		// Format items
					if (lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems[0] != null && lvFieldFormats.SelectedItems[0].Tag != null && lvFieldFormats.SelectedItems[0].Tag is XlsCustomItem)
						return (XlsCustomItem)lvFieldFormats.SelectedItems[0].Tag;
					else if (lvFieldFormats.SelectedItems.Count > 1 && lvFieldFormats.FocusedItem != null && lvFieldFormats.FocusedItem.Tag != null && lvFieldFormats.FocusedItem.Tag is XlsCustomItem)
						return (XlsCustomItem)lvFieldFormats.FocusedItem.Tag;
					else return null;
				// Options only work with exactly one selected entry; multi-selection gives null.
				case _lstOptions:		// Options
					if (lvOptions.SelectedItems.Count == 1 && lvOptions.SelectedItems[0] != null && lvOptions.SelectedItems[0].Tag != null && lvOptions.SelectedItems[0].Tag is XlsCustomItem)
						return (XlsCustomItem)lvOptions.SelectedItems[0].Tag;
					else return null;
				// Styles follow the same single-then-focused rule as columns.
				case _lstStyles:		// Styles
					if (lvStyles.SelectedItems.Count == 1 && lvStyles.SelectedItems[0] != null && lvStyles.SelectedItems[0].Tag != null && lvStyles.SelectedItems[0].Tag is XlsCustomItem)
						return (XlsCustomItem)lvStyles.SelectedItems[0].Tag;
					else if (lvStyles.SelectedItems.Count > 1 && lvStyles.FocusedItem != null && lvStyles.FocusedItem.Tag != null && lvStyles.FocusedItem.Tag is XlsCustomItem)
						return (XlsCustomItem)lvStyles.FocusedItem.Tag;
					else return null;
				// Extensions come from the tree view's selected node, not from a ListView.
				case _lstExtensions:		// Extensions
					if (tvExtensions.SelectedNode != null && tvExtensions.SelectedNode.Tag != null && tvExtensions.SelectedNode.Tag is XlsCustomItem)
						return (XlsCustomItem)tvExtensions.SelectedNode.Tag;
					else return null;
				default:	return null;
			}
		}

		/// <summary>
		/// Finds the font of the current item. Formats and note formats own a Font directly, while
		/// hyperlinks, notes and cells reach it through their nested Format object. Any other item
		/// type, or a type/class mismatch, gives null.
		/// </summary>
		private XlsFont GetCurrFont()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:		// Format
				case XlsItemType.itFieldFormat:	// Field format
					if (item is XlsFormat)
						return ((XlsFormat)item).Font;
					else return null;
				case XlsItemType.itNoteFormat:	// Note box format
					if (item is XlsNoteFormat)
						return ((XlsNoteFormat)item).Font;
					else return null;
				case XlsItemType.itHyperlink:	// Hyperlink
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Font;
					else return null;
				case XlsItemType.itNote:		// Note
					if (item is XlsNote)
						return ((XlsNote)item).Format.Font;
					else return null;
				case XlsItemType.itCell:		// Cell
					if (item is XlsCell)
						return ((XlsCell)item).Format.Font;
					else return null;
				default:						return null;
			}
		}

		/// <summary>
		/// Same dispatch as GetCurrFont, returning the alignment object instead.
		/// </summary>
		private XlsAlignment GetCurrAlignment()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:		// Format
				case XlsItemType.itFieldFormat:	// Field format
					if (item is XlsFormat)
						return ((XlsFormat)item).Alignment;
					else return null;
				case XlsItemType.itNoteFormat:	// Note box format
					if (item is XlsNoteFormat)
						return ((XlsNoteFormat)item).Alignment;
					else return null;
				case XlsItemType.itHyperlink:	// Hyperlink
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Alignment;
					else return null;
				case XlsItemType.itNote:		// Note
					if (item is XlsNote)
						return ((XlsNote)item).Format.Alignment;
					else return null;
				case XlsItemType.itCell:		// Cell
					if (item is XlsCell)
						return ((XlsCell)item).Format.Alignment;
					else return null;
				default:						return null;
			}
		}

		/// <summary>
		/// Borders exist only for formats, field formats, hyperlinks and cells. Note formats return
		/// null explicitly, and itNote falls through to the default null.
		/// </summary>
		private XlsBorders GetCurrBorders()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:		// Format
				case XlsItemType.itFieldFormat:	// Field format
					if (item is XlsFormat)
						return ((XlsFormat)item).Borders;
					else return null;
				case XlsItemType.itNoteFormat:	// Note box format
					// Note box formats have no borders to edit.
					return null;
				case XlsItemType.itHyperlink:	// Hyperlink
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Borders;
					else return null;
				case XlsItemType.itCell:		// Cell
					if (item is XlsCell)
						return ((XlsCell)item).Format.Borders;
					else return null;
				default:						return null;
			}
		}

		/// <summary>
		/// Fill follows the same rule as borders: nothing for note formats or notes.
		/// </summary>
		private XlsFill GetCurrFill()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return null;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:		// Format
				case XlsItemType.itFieldFormat:	// Field format
					if (item is XlsFormat)
						return ((XlsFormat)item).Fill;
					else return null;
				case XlsItemType.itNoteFormat:	// Note box format
					return null;
				case XlsItemType.itHyperlink:	// Hyperlink
					if (item is XlsHyperlink)
						return ((XlsHyperlink)item).Format.Fill;
					else return null;
				case XlsItemType.itCell:		// Cell
					if (item is XlsCell)
						return ((XlsCell)item).Format.Fill;
					else return null;
				default:						return null;
			}
		}

		/// <summary>
		/// Resets the current item's formatting through SetDefault, either on the item itself or on
		/// its nested Format. Item types without a case here, itCell included, are left unchanged.
		/// </summary>
		private void SetCurrDefault()
		{
			XlsCustomItem item = GetCurrFmtItem();
			if (item == null)
				return;
			switch (item.ItemType)
			{
				case XlsItemType.itFormat:		// Format
				case XlsItemType.itFieldFormat:	// Field format
					if (item is XlsFormat)
						((XlsFormat)item).SetDefault();
					break;
				case XlsItemType.itNoteFormat:	// Note box format
					if (item is XlsNoteFormat)
						((XlsNoteFormat)item).SetDefault();
					break;
				case XlsItemType.itHyperlink:	// Hyperlink
					if (item is XlsHyperlink)
						((XlsHyperlink)item).Format.SetDefault();
					break;
				case XlsItemType.itNote:		// Note
					if (item is XlsNote)
						((XlsNote)item).Format.SetDefault();
					break;
			}
		}

		/// <summary>
		/// Adding a column format needs exactly one selected sheet. Edit, download and upload also
		/// need exactly one selected column format, while delete accepts a multi-selection.
		/// </summary>
		private void ShowColumnButtons()
		{
			tbbAddFieldFormat.Enabled = lvSheets.SelectedItems.Count == 1;
            tbbEditFieldFormat.Enabled = lvSheets.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.Items.Count > 0;
            tbbDelFieldFormat.Enabled = lvSheets.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems.Count > 0 && lvFieldFormats.Items.Count > 0;
            tbbDownloadDataFormat.Enabled = lvSheets.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.Items.Count > 0;
            tbbUploadDataFormat.Enabled = lvSheets.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.Items.Count > 0;
		}

		/// <summary>
		/// Moving a style needs a single selection that is not already at the edge. Example: with
		/// three styles, Up is disabled for index 0 and Down for index 2.
		/// </summary>
		private void ShowStyleButtons()
		{
			tbbStyleAdd.Enabled = lvSheets.SelectedItems.Count == 1;
			tbbStyleDel.Enabled = lvStyles.SelectedItems.Count > 0 && lvStyles.Items.Count > 0;
			tbbStyleUp.Enabled = lvStyles.SelectedItems.Count == 1 && lvStyles.Items.Count > 0 && lvStyles.SelectedItems[0].Index > 0;
			tbbStyleDown.Enabled = lvStyles.SelectedItems.Count == 1 && lvStyles.Items.Count > 0 && lvStyles.SelectedItems[0].Index < lvStyles.Items.Count - 1;

			// The strip type group only makes sense when the selected sheet has at least one
			// style.
			gbStripType.Enabled = lvSheets.SelectedItems.Count == 1 && lvStyles.Items.Count > 0;

			// When the group is disabled the choice is forced back to "none", so a strip type
			// cannot stay set without styles.
			if (!gbStripType.Enabled)
				rbSTNone.Checked = true;
		}

		/// <summary>
		/// Before switching the outer tab control, saves the inner tab index of the page being left
		/// into its own field. If Value is already selected, nothing is saved or changed.
		/// </summary>
		private void SetFormatsActivePage(TabPage Value)
		{
			if (tcFormatsEx.SelectedTab != Value)
			{
				if (tcFormatsEx.SelectedTab == tpStdFormat)
					_standardFormatPageIndex = tcXLSDataFormat.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpNoteFormat)
				{
					// The note page serves two uses. The enabled state of tpXLSNoteBase decides
					// whether the index is saved as the note index or the note-format index.
					if (tpXLSNoteBase.Enabled)
						_notePageIndex = tcXLSNotes.SelectedIndex;
					else
						_noteFormatPageIndex = tcXLSNotes.SelectedIndex;
				}
                else if (tcFormatsEx.SelectedTab == tpHyperlinkFormat)
					_hyperlinkPageIndex = tcXLSHyperlinks.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpChartFormat)
					_chartPageIndex = tcXLSCharts.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpCellFormat)
					_cellPageIndex = tcXLSCells.SelectedIndex;
				else if (tcFormatsEx.SelectedTab == tpMergedCellFormat)
					_mergedCellPageIndex = tcXLSMergedCells.SelectedIndex;

				// The switch happens only after the outgoing page's index has been saved.
				tcFormatsEx.SelectedTab = Value;
			}
		}

		/// <summary>
		/// Finds the first free default title by counting up from 1, with a case-insensitive
		/// compare. Each pass scans all sheets for "New Sheet {index}"; a hit bumps index and
		/// rescans, and a clean pass ends the loop. Example: sheets "New Sheet 1" and "new sheet 2"
		/// give "New Sheet 3", while only "New Sheet 2" gives "New Sheet 1".
		/// </summary>
		private void tbbSheetAddClick(ToolBarButton Button)
		{
			int index = 1;
			bool bigcycle = true;
			while (bigcycle)
			{
				foreach (ListViewItem i in lvSheets.Items)
				{
					if (string.Compare(string.Format("New Sheet {0}", index), i.Text, true) == 0)
					{
						index++; 
						bigcycle = false;
						break;
					}
				}
				if (bigcycle)
					break;
				bigcycle = true;
			}

			string title = string.Format("New Sheet {0}", index);

			// Cancelling the title prompt or the source picker aborts before anything is created,
			// so no sheet is added without an export source.
			if (!QExportCommon.InputQuery(null, "Add new sheet", "Define the new sheet title", ref title))
                return;

			IComponent component = QExportSourceList.RunQExportSourceList(_exportSourceList);

            if (component == null)
                return;

            // The model sheet is built and added to _qExportXLS.Sheets first. The list entry then
            // gets it as Tag, and its second column shows the source component's type name.
            XlsSheet instance = new XlsSheet();
            instance.Title = title;
            SetSheetExportSource(instance, component);

            _qExportXLS.Sheets.Add(instance);

            ListViewItem item = lvSheets.Items.Add(title, 0);
            item.Tag = instance;
			item.SubItems.Add(component.GetType().Name);
            item.ImageIndex = 0;
            // Focusing and selecting the new entry makes it the current sheet.
            item.Focused = true;
            item.Selected = true;
		}
        
        private void tbbSheetEditClick(ToolBarButton Button)
		{
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null)
			{
				// An empty result from InputBox is rejected with an error, and the old title
				// stays. Both the list text and the XlsSheet title are updated so they stay in
				// sync.
				string s = QExportCommon.InputBox("Edit sheet", "Edit the sheet title", lvSheets.SelectedItems[0].Text);
				if (s != string.Empty)
				{
					lvSheets.SelectedItems[0].Text = s;
					if (lvSheets.SelectedItems[0].Tag != null)
						((XlsSheet)lvSheets.SelectedItems[0].Tag).Title = s;
				}
				else
					MessageBox.Show("Sheet title cannot be empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        
		//   Delete lvSheets-items by clicking on corresponding toolbar button
		private void tbbSheetDelClick(ToolBarButton Button)
		{
			// Remembers the position of a single selected sheet, so the selection can land near
			// the same place after deletion. It stays -1 when none or several are selected.
			int selIndex = -1;
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null)
				selIndex = lvSheets.SelectedItems[0].Index;

			QExportCommon.ForAllListViewItems(lvSheets, new ListItemProc(SheetDeleteSelected), true, true);

			if (lvSheets.Items.Count > 0)
			{
				// Clamps the remembered position to the new range and falls back to the first
				// sheet. Example: with five sheets and the last one (index 4) deleted, four remain
				// and index 3 is selected. With a multi-selection, index 0 is selected.
				selIndex = Math.Min(selIndex, lvSheets.Items.Count-1);
				if (selIndex == -1)
					selIndex = 0;
				lvSheets.Items[selIndex].Focused = true;
				lvSheets.Items[selIndex].Selected = true;
			}
			else
			{
				// When no sheets are left, the dependent lists and extension tree are reset, and
				// the current sheet is cleared before the display and buttons are refreshed.
				lvFieldFormats.Items.Clear();
				lvStyles.Items.Clear();
				InitExtensionsTreeView();

				_currSheet = null;
				ShowCurrSheet();
				TuneSheetButtons();
				TuneFormats();
			}
		}
        
		//   Move listitems by clicking on corresponding toolbar button	
		private void tbbSheetUpClick(ToolBarButton Button)
		{
			MoveListItemUp(lvSheets);
		}

		//   Move listitems by clicking on corresponding toolbar button	
		private void tbbSheetDownClick(ToolBarButton Button)
		{
			MoveListItemDown(lvSheets);
		}

		/// <summary>
		/// The sheet must be the single selection because its Tag is the XlsSheet that receives the
		/// new column format.
		/// </summary>
		private void tbbAddFieldFormatClick(ToolBarButton Button)
		{
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
			{
				bool exists		= true;
				string fieldName = "Please select or type column name...";

				if (!QExportCommon.InputQuery((XlsSheet)lvSheets.SelectedItems[0].Tag, "Add field format", "Define name for the column", ref fieldName))
					return;
				// Duplicate names are checked case-insensitively. On a clash the method returns
				// early and skips the button refresh at its end.
				exists = false;
				foreach(ListViewItem i in lvFieldFormats.Items) 
				{ 
					exists |= string.Compare(i.Text, fieldName, true) == 0;
					if (exists)
					{
						MessageBox.Show(string.Format("Column with name {0} already exists.", fieldName), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}

				// The model object is added to the sheet before its name is set. The list entry
				// then carries it in Tag.
				XlsFieldFormat instance = new XlsFieldFormat();
				((XlsSheet)lvSheets.SelectedItems[0].Tag).FieldFormats.Add(instance);
				instance.FieldName = fieldName;
				
				ListViewItem item = lvFieldFormats.Items.Add(fieldName, 1);
				item.Tag = instance;

                // Clears any earlier selection so that only the new entry is selected and focused.
                QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(UnselectItem), false, true);
				item.Selected = true;
				item.Focused = true;

                // The aggregate page is enabled only while the sheet has at least one column
                // format.
                tpXLSAggregate.Enabled = lvFieldFormats.Items.Count > 0;
			}
			ShowColumnButtons();
		}

		private void tbbEditFieldFormatClick(ToolBarButton Button)
		{
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet && lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems[0] != null && lvFieldFormats.SelectedItems[0].Tag != null && lvFieldFormats.SelectedItems[0].Tag is XlsFieldFormat)
			{
				// Starts the prompt with the current field name taken from the model object, not
				// from the list text.
				string s		= ((XlsFieldFormat)lvFieldFormats.SelectedItems[0].Tag).FieldName;
				if (!QExportCommon.InputQuery((XlsSheet)lvSheets.SelectedItems[0].Tag, "Edit field name", "Define name for the column", ref s))
					return;
				bool exists		= false;
				foreach(ListViewItem i in lvFieldFormats.Items) 
				{ 
					// The entry being edited is skipped in the duplicate check. Keeping the same
					// name, or changing only its case, is therefore accepted.
					if (i != lvFieldFormats.SelectedItems[0])
					{
						exists |= string.Compare(i.Text, s, true) == 0;
						if (exists)
						{
							MessageBox.Show(string.Format("Column with name {0} already exists.", s), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
				}
				// The list text and the model's FieldName are updated together.
				lvFieldFormats.SelectedItems[0].Text = s;
				((XlsFieldFormat)lvFieldFormats.SelectedItems[0].Tag).FieldName = s;
			}
		}
        
		private void tbbDelFieldFormatClick(ToolBarButton Button)
		{
			// BeginUpdate and EndUpdate hold off redrawing while entries are removed. The finally
			// block makes sure drawing resumes even if a callback throws.
			lvFieldFormats.BeginUpdate();
			try
			{
				QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(DeleteFormatItem), true, false);
				// After deletion, selection is moved to the focused entry, so the editors have a
				// valid target.
				QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(SetSelectedToFocused), false, true);
			}
			finally
			{
				lvFieldFormats.EndUpdate();
			}

            // Re-evaluated because deletion may have removed the last column format.
            tpXLSAggregate.Enabled = lvFieldFormats.Items.Count > 0;

			ShowColumnButtons();
			TuneFormats();
		}
        
		/// <summary>
		/// Applies DownloadDataFormat to the column format entries, then refreshes the format
		/// editors to show the result.
		/// </summary>
		private void tbbDownloadDataFormatClick(ToolBarButton Button)
		{
			QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(DownloadDataFormat), false, false);
			TuneFormats();
		}

		/// <summary>
		/// Applies UploadDataFormat to the column format entries. No editor refresh follows, unlike
		/// the download handler.
		/// </summary>
		private void tbbUploadDataFormatClick(ToolBarButton Button)
		{
			QExportCommon.ForAllListViewItems(lvFieldFormats, new ListItemProc(UploadDataFormat), false, false);
		}

		/// <summary>
		/// A strip style belongs to the selected sheet, so exactly one sheet must be selected.
		/// </summary>
		private void tbbStyleAddClick(ToolBarButton Button)
		{
			if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null && lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
			{
				XlsStripStyle instance = new XlsStripStyle();
				XlsSheet sheet = (XlsSheet)lvSheets.SelectedItems[0].Tag;
				sheet.StripStyles.Add(instance);

				lvStyles.BeginUpdate();
				try
				{
					ListViewItem item = new ListViewItem();
					// The entry is added before its text is set, so the count already includes it.
					// Example: with two styles present, the new one is named STYLE_3.
					lvStyles.Items.Add(item);

					item.Text = string.Format("STYLE_{0}", lvStyles.Items.Count);
					item.ImageIndex = 3;
					item.Tag = instance;

					QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(UnselectItem), false, true);
					item.Focused = true;
					item.Selected = true;
					// Moves keyboard focus to the styles list so the new selection is the active
					// one.
					ActiveControl = lvStyles;
				}
				finally
				{
					lvStyles.EndUpdate();
				}
				ShowStyleButtons();
			}
		}

		/// <summary>
		/// Deletes the selected styles, reselects the focused one, then renames the rest so the
		/// numbering closes the gaps left by deletion.
		/// </summary>
		private void tbbStyleDelClick(ToolBarButton Button)
		{
			lvStyles.BeginUpdate();
			try
			{
				QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(DeleteStyleItem), true, false);
                QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(SetSelectedToFocused), false, true);
                QExportCommon.ForAllListViewItems(lvStyles, new ListItemProc(StyleRenumber), false, true);
			}
			finally
			{
				lvStyles.EndUpdate();

				// These refreshes sit in the finally block, so buttons and editors are updated
				// even if deletion fails partway.
				ShowStyleButtons();
				TuneFormats();
			}
		}

		/// <summary>
		/// The move changes style positions, so RenumStyles runs right after it.
		/// </summary>
		private void tbbStyleUpClick(ToolBarButton Button)
		{
			MoveListItemUp(lvStyles);
			RenumStyles();
		}

		private void tbbStyleDownClick(ToolBarButton Button)
		{
			MoveListItemDown(lvStyles);
			RenumStyles();
		}

		/// <summary>
		/// Returns the smallest number, counting up from 1, for which Fmt formatted with that
		/// number names no child of Node. The compare is case-sensitive here, unlike the sheet
		/// title search. Example: children "Chart 1" and "Chart 2" with Fmt "Chart {0}" give 3, and
		/// a node with no children gives 1.
		/// </summary>
		private int GetFreeNodeIndex(TreeNode Node, string Fmt)
		{
			int index = 1;
			bool bigcycle = true;
			while (bigcycle)
			{
				for (int i = 0; i < Node.Nodes.Count; i++)
				{
					// A match means this number is taken; the loop breaks out to try the next
					// number.
					if (string.Compare(Node.Nodes[i].Text, string.Format(Fmt, index)) == 0)
					{
						bigcycle = false;
						break;
					}
				}
				// A full pass with no match means the current index is free.
				if (bigcycle)
					break;
				index++;
				bigcycle = true;
			}
			return index;
		}
	}
}
