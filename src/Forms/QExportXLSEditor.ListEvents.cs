/*
 * Event handlers for the XLS export editor form. They connect radio buttons, list views, toolbars
 * and owner-drawn combo boxes to the format item, font, borders or fill that the form currently
 * exposes. Radio handlers return early while _loading is set, and act only for the button that
 * became checked. List-view selection handlers record the chosen row in a _curr… field and then
 * call TuneFormats to refresh the format controls. Font, border and fill handlers change the
 * object returned by GetCurrFont, GetCurrBorders or GetCurrFill, then pass an update callback to
 * QExportCommon.ForAllListViewCustomItems over the current format list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Localization;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Forms
{
	using EventArgs = System.EventArgs;

    /// <summary>
	/// Редактор параметров экспорта в XLS.
	/// </summary>
    public partial class QExportXLSEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the gradient of the current note format or note to vertical. A note-format item
        /// holds Gradient directly, while a note item holds it in its Format. Any other item type
        /// falls through the switch, so nothing changes for it.
        /// </summary>
        private void rbXLSNoteGradientVertical_CheckedChanged(object sender, EventArgs e)
        {
            // While _loading is set, the form is filling its controls in code, and setting Checked
            // raises this event. The guard keeps those programmatic changes from being written
            // back into the current item.
            if (_loading) return;
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked, and this check keeps only the latter. The handler must be attached to
            // RadioButton controls only: for any other sender the cast yields null and
            // dereferencing it throws.
            if (!(sender as RadioButton).Checked) return;
            // A null result means there is no format item to edit, so the handler stops before the
            // switch.
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null) return;
            switch (fmtItem.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    XlsNoteFormat nf = (XlsNoteFormat) fmtItem;
                    nf.Gradient = XlsNoteGradient.ngrVertical;
                    break;
                case XlsItemType.itNote:
                    XlsNote n = (XlsNote) fmtItem;
                    n.Format.Gradient = XlsNoteGradient.ngrVertical;
                    break;
            }
        }

        /// <summary>
        /// Same pattern as the vertical handler, storing ngrDiagonalUp in a note format or in a
        /// note's Format.
        /// </summary>
        private void rbXLSNoteGradientDiagonalUp_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null) return;
            switch (fmtItem.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    XlsNoteFormat nf = (XlsNoteFormat) fmtItem;
                    nf.Gradient = XlsNoteGradient.ngrDiagonalUp;
                    break;
                case XlsItemType.itNote:
                    XlsNote n = (XlsNote) fmtItem;
                    n.Format.Gradient = XlsNoteGradient.ngrDiagonalUp;
                    break;
            }
        }

        /// <summary>
        /// Same pattern, storing ngrDiagonalDown for note-format and note items and ignoring every
        /// other item type.
        /// </summary>
        private void rbXLSNoteGradientDiagonalDown_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null) return;
            switch (fmtItem.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    XlsNoteFormat nf = (XlsNoteFormat) fmtItem;
                    nf.Gradient = XlsNoteGradient.ngrDiagonalDown;
                    break;
                case XlsItemType.itNote:
                    XlsNote n = (XlsNote) fmtItem;
                    n.Format.Gradient = XlsNoteGradient.ngrDiagonalDown;
                    break;
            }
        }

        /// <summary>
        /// Same pattern, storing ngrFromCorner.
        /// </summary>
        private void rbXLSNoteGradientFromCorner_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null) return;
            switch (fmtItem.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    XlsNoteFormat nf = (XlsNoteFormat) fmtItem;
                    nf.Gradient = XlsNoteGradient.ngrFromCorner;
                    break;
                case XlsItemType.itNote:
                    XlsNote n = (XlsNote) fmtItem;
                    n.Format.Gradient = XlsNoteGradient.ngrFromCorner;
                    break;
            }
        }

        /// <summary>
        /// Same pattern, storing ngrFromCenter.
        /// </summary>
        private void rbXLSNoteGradientFromCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null) return;
            switch (fmtItem.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    XlsNoteFormat nf = (XlsNoteFormat) fmtItem;
                    nf.Gradient = XlsNoteGradient.ngrFromCenter;
                    break;
                case XlsItemType.itNote:
                    XlsNote n = (XlsNote) fmtItem;
                    n.Format.Gradient = XlsNoteGradient.ngrFromCenter;
                    break;
            }
        }
        
        /// <summary>
        /// Works only when the current item is a chart.
        /// </summary>
        private void rbLegendPositionBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itChart) return;
            XlsChart c = (XlsChart)fmtItem;
            // The stored value is not fixed to "bottom". Get_gbXLSChartLegendPosition supplies it,
            // so the chart gets whatever placement that helper derives from the legend group box.
            c.LegendPlacement = Get_gbXLSChartLegendPosition();
        }

        /// <summary>
        /// Switches the current chart to automatic positioning.
        /// </summary>
        private void rbXLSChartAutoPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itChart) return;
            XlsChart c = (XlsChart)fmtItem;
            // PositionType is stored before TuneXLSChartPosition runs, so the type is already set
            // on the chart when that refresh method is called.
            c.Position.PositionType = XlsChartPositionType.cptAuto;
            TuneXLSChartPosition();
        }

        /// <summary>
        /// Counterpart of the automatic-position handler. It stores cptCustom and then calls the
        /// same TuneXLSChartPosition refresh.
        /// </summary>
        private void rbXLSChartCustomPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itChart) return;
            XlsChart c = (XlsChart)fmtItem;
            c.Position.PositionType = XlsChartPositionType.cptCustom;
            TuneXLSChartPosition();
        }
        
        /// <summary>
        /// Makes the chart's category labels come from a column (rtColumn) and then calls
        /// TuneXLSChartCategoryLabel. Items that are not charts are ignored.
        /// </summary>
        private void rbXLSChartCategoryLabelColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itChart) return;
            XlsChart c = (XlsChart) fmtItem;
            c.CategoryLabelsType = XlsRangeType.rtColumn;
            TuneXLSChartCategoryLabel();
        }

        /// <summary>
        /// Stores rtCustom as the category-label range type and then calls the same
        /// TuneXLSChartCategoryLabel refresh as the column variant.
        /// </summary>
        private void rbXLSChartCategoryLabelCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itChart) return;
            XlsChart c = (XlsChart) fmtItem;
            c.CategoryLabelsType = XlsRangeType.rtCustom;
            TuneXLSChartCategoryLabel();
        }

        /// <summary>
        /// Only hyperlink items are affected.
        /// </summary>
        private void rbHyperlinkStyleURL_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itHyperlink) return;
            XlsHyperlink l = (XlsHyperlink) fmtItem;
            // The style comes from Get_gbXLSHyperlinkStyle rather than a fixed constant, so the
            // item receives whatever style that helper returns for the group box.
            l.Style = Get_gbXLSHyperlinkStyle();
        }
        
        /// <summary>
        /// For a chart-series item, sets the data range type to rtColumn and then calls
        /// TuneXLSSeriesDataRange. Other item types leave the handler at the type check.
        /// </summary>
        private void rbXLSSeriesColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itSeries) return;
            XlsChartSeries s = (XlsChartSeries) fmtItem;
            s.DataRangeType = XlsRangeType.rtColumn;
            TuneXLSSeriesDataRange();
        }

        /// <summary>
        /// Stores rtCustom as the series data range type and then calls TuneXLSSeriesDataRange, as
        /// the column variant does.
        /// </summary>
        private void rbXLSSeriesCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            XlsCustomItem fmtItem = GetCurrFmtItem();
            if (fmtItem == null || fmtItem.ItemType != XlsItemType.itSeries) return;
            XlsChartSeries s = (XlsChartSeries) fmtItem;
            s.DataRangeType = XlsRangeType.rtCustom;
            TuneXLSSeriesDataRange();
        }

        /// <summary>
        /// Choosing "export all" calls TuneExportRecCount and then resets the record-count box to
        /// "0". For example, a previous "export only 50" leaves the box showing "0" once this
        /// button is checked.
        /// </summary>
        private void rbExportAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            TuneExportRecCount();
            edExportRecCount.Text = "0";
        }

        /// <summary>
        /// Unlike rbExportAll, this handler keeps the text already in edExportRecCount and only
        /// calls TuneExportRecCount.
        /// </summary>
        private void rbExportOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            TuneExportRecCount();
        }
        
        /// <summary>
        /// Selecting all footer rows calls TuneFooter and then writes "0" into edFooterRowCount.
        /// </summary>
        private void rbAllFooterRows_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            TuneFooter();
            edFooterRowCount.Text = "0";
        }

        /// <summary>
        /// Calls TuneFooter only, so any count the user typed in edFooterRowCount is kept.
        /// </summary>
        private void rbOnlyFooterRows_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            TuneFooter();
        }

        /// <summary>
        /// Header counterpart of the footer handlers: TuneHeader runs, then edHeaderRowCount is
        /// reset to "0".
        /// </summary>
        private void rbAllHeaderRows_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            TuneHeader();
            edHeaderRowCount.Text = "0";
        }

        /// <summary>
        /// Calls TuneHeader only and keeps the existing header row count.
        /// </summary>
        private void rbOnlyHeaderRows_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            if (!(sender as RadioButton).Checked) return;
            TuneHeader();
        }

        /// <summary>
        /// Compares the clicked button by reference with each sheet button and forwards it to that
        /// button's click method. A button matching none of them does nothing.
        /// </summary>
        private void tbSheets_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbSheetAdd)
                tbbSheetAddClick(e.Button);
            else
                if (e.Button == tbbSheetEdit)
                    tbbSheetEditClick(e.Button);
                else
                    if (e.Button == tbbSheetDel)
                        tbbSheetDelClick(e.Button);
                    else
                        if (e.Button == tbbSheetUp)
                            tbbSheetUpClick(e.Button);
                        else
                            if (e.Button == tbbSheetDown)
                                tbbSheetDownClick(e.Button);
        }

        /// <summary>
        /// Handles a change of sheet selection in lvSheets.
        /// </summary>
        private void lvSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _currSheet is cleared first. It therefore stays null when no sheet or several sheets
            // are selected, and in those cases the refresh calls below are skipped, so the sheet
            // panels keep their previous contents.
            _currSheet = null;
            if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null)
            {
                _currSheet = lvSheets.SelectedItems[0];
                ShowCurrSheet();
                TuneSheetButtons();
                TuneFormats();
            }
        }

        /// <summary>
        /// Double-clicking a sheet row reuses the edit-button logic, passing the edit button as
        /// though it had been clicked.
        /// </summary>
        private void lvSheets_DoubleClick(object sender, EventArgs e)
        {
            tbbSheetEditClick(tbbSheetEdit);
        }

        /// <summary>
        /// Handles a change of selection in lvFieldFormats.
        /// </summary>
        private void lvFieldFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one selected row becomes the current column. With several rows selected, the
            // focused row is used instead. For example, rows 2, 3 and 4 selected with focus on row
            // 3 makes row 3 current. With no selection _currColumn stays null and nothing is
            // refreshed.
            _currColumn = null;
            if (lvFieldFormats.SelectedItems.Count == 1 && lvFieldFormats.SelectedItems[0] != null)
            {
                _currColumn = lvFieldFormats.SelectedItems[0];
                ShowColumnButtons();
                TuneFormats();
            }
            else
                if (lvFieldFormats.SelectedItems.Count > 1 && lvFieldFormats.FocusedItem != null)
                {
                    _currColumn = lvFieldFormats.FocusedItem;
                    ShowColumnButtons();
                    TuneFormats();
                }
        }

        /// <summary>
        /// Compares the clicked button with each field-format button (add, edit, delete, download,
        /// upload) and forwards it to the matching click method. Other buttons are ignored.
        /// </summary>
        private void tbFieldFormats_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbAddFieldFormat)
                tbbAddFieldFormatClick(e.Button);
            else
                if (e.Button == tbbEditFieldFormat)
                    tbbEditFieldFormatClick(e.Button);
                else
                    if (e.Button == tbbDelFieldFormat)
                        tbbDelFieldFormatClick(e.Button);
                    else
                        if (e.Button == tbbDownloadDataFormat)
                            tbbDownloadDataFormatClick(e.Button);
                        else
                            if (e.Button == tbbUploadDataFormat)
                                tbbUploadDataFormatClick(e.Button);
        }

        /// <summary>
        /// Double-clicking a field-format row behaves like pressing the edit button.
        /// </summary>
        private void lvFieldFormats_DoubleClick(object sender, EventArgs e)
        {
            tbbEditFieldFormatClick(tbbEditFieldFormat);
        }

        /// <summary>
        /// Unlike the column and style lists, options accept only a single selection. Any other
        /// selection count leaves _currOption null without calling TuneFormats.
        /// </summary>
        private void lvOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currOption = null;
            if (lvOptions.SelectedItems.Count == 1 && lvOptions.SelectedItems[0] != null)
            {
                _currOption = lvOptions.SelectedItems[0];
                TuneFormats();
            }
        }

        /// <summary>
        /// Routes the clicked button to the add, delete, up or down handler for styles by reference
        /// comparison.
        /// </summary>
        private void tbStyles_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbStyleAdd)
                tbbStyleAddClick(e.Button);
            else
                if (e.Button == tbbStyleDel)
                    tbbStyleDelClick(e.Button);
                else
                    if (e.Button == tbbStyleUp)
                        tbbStyleUpClick(e.Button);
                    else
                        if (e.Button == tbbStyleDown)
                            tbbStyleDownClick(e.Button);
        }

        /// <summary>
        /// Selection rule is the same as for field formats.
        /// </summary>
        private void lvStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One selected style row becomes current. With several rows selected, the focused row
            // is used. With none, _currStyle stays null and ShowStyleButtons and TuneFormats are
            // not called.
            _currStyle = null;
            if (lvStyles.SelectedItems.Count == 1 && lvStyles.SelectedItems[0] != null)
            {
                _currStyle = lvStyles.SelectedItems[0];
                ShowStyleButtons();
                TuneFormats();
            }
            else
                if (lvStyles.SelectedItems.Count > 1 && lvStyles.FocusedItem != null)
                {
                    _currStyle = lvStyles.FocusedItem;
                    ShowStyleButtons();
                    TuneFormats();
                }
        }

        /// <summary>
        /// Any node selection in the extensions tree refreshes the format controls. No field
        /// records the node here.
        /// </summary>
        private void tvExtensions_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            TuneFormats();
        }

        /// <summary>
        /// Only the add and delete extension buttons are recognized. Other buttons fall through
        /// without effect.
        /// </summary>
        private void tbExtensions_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbAddExtension)
                tbbAddExtensionClick(e.Button);
            else
                if (e.Button == tbbDelExtension)
                    tbbDelExtensionClick(e.Button);
        }

        /// <summary>
        /// Applies the combo text as the font name, then calls XLSUpdateItemFont through
        /// ForAllListViewCustomItems over the current format list. Unlike the radio handlers, this
        /// one does not check _loading, so it also runs when the combo is changed in code.
        /// </summary>
        private void cbXLSFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsFont f = GetCurrFont();
            if (f == null) return;
            f.Name = cbXLSFont.Text;
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFont), false, false);
        }

        /// <summary>
        /// Applies a new font size to the current font.
        /// </summary>
        private void cbXLSFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsFont f = GetCurrFont();
            if (f == null) return;
            // Convert.ToInt32 throws on text that is not an integer or does not fit in an int, and
            // any such exception falls back to 10. For example, "12" gives 12, while "abc", "" or
            // "99999999999" give 10.
            try
            {
                f.Size = Convert.ToInt32(cbXLSFontSize.Text);
            }
            catch
            {
                f.Size = 10;
            }
            // The size is propagated only after the fallback, so the items always receive a valid
            // int.
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFontSize), false, false);
        }

        /// <summary>
        /// Dispatches font-style buttons (bold, italic, strikeout and the four underline kinds) to
        /// their click methods by reference comparison.
        /// </summary>
        private void tbFontProp_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbFontBold)
                tbbFontBoldClick(e.Button);
            else
                if (e.Button == tbbFontItalic)
                    tbbFontItalicClick(e.Button);
                else
                    if (e.Button == tbbFontStrikeOut)
                        tbbFontStrikeOutClick(e.Button);
                    else
                        if (e.Button == tbbUnderlineSingle)
                            tbbUnderlineSingleClick(e.Button);
                        else
                            if (e.Button == tbbUnderlineSingleAccounting)
                                tbbUnderlineSingleAccountingClick(e.Button);
                            else
                                if (e.Button == tbbUnderlineDouble)
                                    tbbUnderlineDoubleClick(e.Button);
                                else
                                    if (e.Button == tbbUnderlineDoubleAccounting)
                                        tbbUnderlineDoubleAccountingClick(e.Button);
        }

        /// <summary>
        /// Dispatches the horizontal and vertical alignment buttons to their click methods.
        /// Unmatched buttons are ignored.
        /// </summary>
        private void tbFontAlign_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbHorizontalLeft)
                tbbHorizontalLeftClick(e.Button);
            else
                if (e.Button == tbbHorizontalCenter)
                    tbbHorizontalCenterClick(e.Button);
                else
                    if (e.Button == tbbHorizontalRight)
                        tbbHorizontalRightClick(e.Button);
                    else
                        if (e.Button == tbbHorizontalFill)
                            tbbHorizontalFillClick(e.Button);
                        else
                            if (e.Button == tbbVerticalTop)
                                tbbVerticalTopClick(e.Button);
                            else
                                if (e.Button == tbbVerticalCenter)
                                    tbbVerticalCenterClick(e.Button);
                                else
                                    if (e.Button == tbbVerticalBottom)
                                        tbbVerticalBottomClick(e.Button);
        }

        /// <summary>
        /// Owner-draws one entry of the top-border combo as a sample of a border style.
        /// </summary>
        private void cbBorderTop_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Background and focus rectangle are drawn before the index check, so even the index
            // -1 draw (no item) clears its area.
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index < 0) return;
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            // A selected row is drawn with white text and a white line on the highlight. Otherwise
            // the text is black and the line uses the top border's current colour, converted by
            // ColorByXLSColor.
            Brush brText = Brushes.White;
            Pen pen = null;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) != System.Windows.Forms.DrawItemState.Selected)
            {
                brText = Brushes.Black;
                pen = new Pen(QExportCommon.ColorByXLSColor(b.Top.Color));
            }
            else
                pen = new Pen(Color.White);
            // The item index is cast straight to XlsBorderStyle, so the combo's items must be
            // listed in the same order as the enum values.
            QExportCommon.DrawBorderStyle((XlsBorderStyle) e.Index, e.Graphics, brText, pen, e.Font, e.Bounds);
            // Only the pen created here is disposed. Brushes.White and Brushes.Black are shared
            // system brushes and are not disposed.
            pen.Dispose();
        }

        /// <summary>
        /// Same drawing as the top-border combo, but the unselected line colour comes from
        /// b.Bottom.Color.
        /// </summary>
        private void cbBorderBottom_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index < 0) return;
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            Brush brText = Brushes.White;
            Pen pen = null;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) != System.Windows.Forms.DrawItemState.Selected)
            {
                brText = Brushes.Black;
                pen = new Pen(QExportCommon.ColorByXLSColor(b.Bottom.Color));
            }
            else
                pen = new Pen(Color.White);
            QExportCommon.DrawBorderStyle((XlsBorderStyle) e.Index, e.Graphics, brText, pen, e.Font, e.Bounds);
            pen.Dispose();
        }

        /// <summary>
        /// Same drawing, using the left border's colour for unselected rows.
        /// </summary>
        private void cbBorderLeft_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index < 0) return;
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            Brush brText = Brushes.White;
            Pen pen = null;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) != System.Windows.Forms.DrawItemState.Selected)
            {
                brText = Brushes.Black;
                pen = new Pen(QExportCommon.ColorByXLSColor(b.Left.Color));
            }
            else
                pen = new Pen(Color.White);
            QExportCommon.DrawBorderStyle((XlsBorderStyle) e.Index, e.Graphics, brText, pen, e.Font, e.Bounds);
            pen.Dispose();
        }

        /// <summary>
        /// Same drawing, using the right border's colour for unselected rows.
        /// </summary>
        private void cbBorderRight_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index < 0) return;
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            Brush brText = Brushes.White;
            Pen pen = null;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) != System.Windows.Forms.DrawItemState.Selected)
            {
                brText = Brushes.Black;
                pen = new Pen(QExportCommon.ColorByXLSColor(b.Right.Color));
            }
            else
                pen = new Pen(Color.White);
            QExportCommon.DrawBorderStyle((XlsBorderStyle) e.Index, e.Graphics, brText, pen, e.Font, e.Bounds);
            pen.Dispose();
        }

        /// <summary>
        /// Applies the chosen top-border style.
        /// </summary>
        private void cbBorderTop_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            // Any entry after the first pushes the matching toolbar button, and the first entry or
            // no selection (-1) leaves it unpushed. For example, index 3 pushes the button and
            // stores (XlsBorderStyle)3.
            tbbBorderTop.Pushed = cbBorderTop.SelectedIndex > 0;
            // Index -1 leaves Top.Style unchanged but still runs the propagation below.
            if (cbBorderTop.SelectedIndex >= 0)
                b.Top.Style = (XlsBorderStyle) cbBorderTop.SelectedIndex;
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemBorderTop), false, false);
        }

        /// <summary>
        /// Bottom-border counterpart: toggles tbbBorderBottom, stores the style when an entry is
        /// selected, and propagates with XLSUpdateItemBorderBottom.
        /// </summary>
        private void cbBorderBottom_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            tbbBorderBottom.Pushed = cbBorderBottom.SelectedIndex > 0;
            if (cbBorderBottom.SelectedIndex >= 0)
                b.Bottom.Style = (XlsBorderStyle) cbBorderBottom.SelectedIndex;
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemBorderBottom), false, false);
        }

        /// <summary>
        /// Left-border counterpart, using tbbBorderLeft and XLSUpdateItemBorderLeft.
        /// </summary>
        private void cbBorderLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            tbbBorderLeft.Pushed = cbBorderLeft.SelectedIndex > 0;
            if (cbBorderLeft.SelectedIndex >= 0)
                b.Left.Style = (XlsBorderStyle) cbBorderLeft.SelectedIndex;
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemBorderLeft), false, false);
        }

        /// <summary>
        /// Right-border counterpart, using tbbBorderRight and XLSUpdateItemBorderRight.
        /// </summary>
        private void cbBorderRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsBorders b = GetCurrBorders();
            if (b == null) return;
            tbbBorderRight.Pushed = cbBorderRight.SelectedIndex > 0;
            if (cbBorderRight.SelectedIndex >= 0)
                b.Right.Style = (XlsBorderStyle) cbBorderRight.SelectedIndex;
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemBorderRight), false, false);
        }

        /// <summary>
        /// Routes the four border toolbar buttons to their click methods by reference comparison.
        /// </summary>
        private void tbCellBorders_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbBorderTop)
                tbbBorderTopClick(e.Button);
            else
                if (e.Button == tbbBorderBottom)
                    tbbBorderBottomClick(e.Button);
                else
                    if (e.Button == tbbBorderLeft)
                        tbbBorderLeftClick(e.Button);
                    else
                        if (e.Button == tbbBorderRight)
                            tbbBorderRightClick(e.Button);
        }

        /// <summary>
        /// Owner-draws one entry of the fill-pattern combo in the current fill's colours.
        /// </summary>
        private void cbPattern_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index < 0) return;
            XlsFill f = GetCurrFill();
            if (f == null) return;
            // Both GDI objects are created before the index branch and disposed at the end,
            // including on the "None" path where they are not used.
            Brush brBack = new SolidBrush(QExportCommon.ColorByXLSColor(f.Background));
            Pen pnFore = new Pen(QExportCommon.ColorByXLSColor(f.Foreground));
            if (e.Index > 0)
                e.Graphics.FillRectangle(brBack, e.Bounds);
            // The first entry is drawn as a white box with the text "None", not as a pattern.
            if (e.Index == 0)
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                // x is the row height plus 5, and y centres the font vertically. For example, with
                // a bounds height of 16, a font height of 13 and Top 0, y = (16 - 13) / 2 + 0 = 1
                // in integer division.
                e.Graphics.DrawString("None", e.Font, Brushes.Black, e.Bounds.Height + 5, (e.Bounds.Height - e.Font.Height) / 2 + e.Bounds.Top);
            }
            else
            {
                // The pattern is tiled in 4-pixel steps. Rows stop at Bottom - 4, so with Top 0
                // and Bottom 16 they start at 0, 4, 8 and 12. Columns run up to and including
                // Right.
                for (int i = e.Bounds.Top; i <= e.Bounds.Bottom - 4; i += 4)
                    for (int j = e.Bounds.Left; j <= e.Bounds.Right; j += 4)
                        QExportCommon.DrawPattern(e.Graphics, pnFore, e.Index, j, i);
            }
            brBack.Dispose();
            pnFore.Dispose();
        }

        /// <summary>
        /// Stores the chosen fill pattern and propagates it with XLSUpdateItemFillPattern. Nothing
        /// happens when no entry is selected.
        /// </summary>
        private void cbPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsFill f = GetCurrFill();
            if (f == null) return;
            if (cbPattern.SelectedIndex >= 0)
            {
                f.Pattern = (XlsPattern) cbPattern.SelectedIndex;
                QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFillPattern), false, false);
                // Choosing the first entry (drawn as "None") also resets a non-default background
                // to clLightCornflowerBlue and propagates it. This mirrors
                // btnFillBackground_Click, which turns ptNone into ptSolid when a different
                // background is picked.
                if (cbPattern.SelectedIndex == 0 && f.Background != XlsColor.clLightCornflowerBlue)
                {
                    f.Background = XlsColor.clLightCornflowerBlue;
                    QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFillBackground), false, false);
                }
            }
        }

        /// <summary>
        /// Opens the XLS colour editor for the fill background, then stores and propagates the
        /// returned colour.
        /// </summary>
        private void btnFillBackground_Click(object sender, EventArgs e)
        {
            XlsFill f = GetCurrFill();
            if (f == null) return;
            XlsColor clOld = f.Background;
            XlsColor clNew = QExportXLSColorEditor.RunXLSColorEditor(clOld);

            f.Background = clNew;
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFillBackground), false, false);
            // A background other than clLightCornflowerBlue while the pattern is ptNone would not
            // show, so the pattern is switched to ptSolid and propagated. TuneFormats runs only in
            // that case, to bring the other controls in line with the changed pattern.
            if (f.Background != XlsColor.clLightCornflowerBlue && f.Pattern == XlsPattern.ptNone)
            {
                f.Pattern = XlsPattern.ptSolid;
                QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFillPattern), false, false);
                TuneFormats();
            }
            // The pattern combo is repainted because every pattern sample is drawn on the fill
            // background, and the button colour is updated to show the new background.
            cbPattern.Invalidate();
            btnFillBackground.BackColor = QExportCommon.ColorByXLSColor(clNew);
        }
    }
}
