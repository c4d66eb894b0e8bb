/*
 * Brings the Excel export editor's format panels into line with whichever item the user has
 * selected. It chooses which page of the outer formats tab control to show and records the
 * matching format constant in _currFormat. It then regroups the tab pages that several inner tab
 * controls share, enables or disables control groups according to whether an item exists, and
 * finally copies the item's font, alignment, border, fill and type-specific values into the
 * controls. The _loading flag is raised around each regrouping and around the aggregate refresh,
 * and the method returns at once while that flag or _setSheet is set, so nested calls are ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZalleVia.QExport.Common;
using ZalleVia.QExport.XLS;


namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : Form
	{
        /// <summary>
        /// Works in three passes. The first picks the outer page and rebuilds the inner tabs, and
        /// runs only when an item is selected. The second sets Enabled on every control group of
        /// the page now showing. The third, skipped when there is no item, loads the item's values
        /// into those controls. The passes must keep this order, because the third pass reads
        /// tpXLSAggregate.Enabled and _currFormat, which the first two passes have just set.
        /// </summary>
        private void TuneFormats()
        {
            // While _setSheet is true the method changes nothing, so no page, enable state or
            // control value is touched.
            if (_setSheet)
                return;

            // The same method sets _loading around its own tab rebuilds, so any call made while
            // _loading is true, including one reached during those rebuilds, returns here before
            // it can regroup pages a second time.
            if (_loading)
                return;

            // Every later step depends on this item. A null result means nothing is selected: the
            // first pass is skipped, and everything under tcFormatsEx is disabled further down.
            XlsCustomItem xlsItem = GetCurrFmtItem();

            if (xlsItem != null)
            {
                // _currList says which list holds the selection. Each case picks an outer page,
                // assigns the format constant to _currFormat and restores the inner tab that was
                // last used for that kind of item.
                switch (_currList)
                {
                    // Columns use the standard data format page. Its inner tab control holds four
                    // pages in a fixed order: font, borders, fill and aggregate, at indexes 0 to
                    // 3.
                    case _lstColumns:
                    {
                        SetFormatsActivePage(tpStdFormat);
                        _currFormat = _xlsStandardFormat;

                        // The pages are moved between tab controls while _loading is set, so a
                        // TuneFormats call made during the move returns at its second guard. The
                        // try/finally clears the flag again even if a tab operation throws.
                        _loading = true;
                        try
                        {
                            // tpXLSFont, tpXLSBorders and tpXLSFill are also placed in the note,
                            // hyperlink and cell tab controls. A TabPage has only one parent, so
                            // each page is detached from its current owner before it is added
                            // here.
                            tpXLSFont.Parent = null;
                            tpXLSBorders.Parent = null;
                            tpXLSFill.Parent = null;
                            tpXLSAggregate.Parent = null;
                            // After clearing, the pages are added back in the same order every
                            // time, which lets the saved page index always point to the same page.
                            tcXLSDataFormat.TabPages.Clear();
                            tcXLSDataFormat.TabPages.Add(tpXLSFont);
                            tcXLSDataFormat.TabPages.Add(tpXLSBorders);
                            tcXLSDataFormat.TabPages.Add(tpXLSFill);
                            tcXLSDataFormat.TabPages.Add(tpXLSAggregate);
                        }
                        finally 
                        {
                            _loading = false;
                        }

                        // The stored index picks the inner page again after the rebuild. It must
                        // lie between 0 and 3, since exactly four pages were just added.
                        tcXLSDataFormat.SelectedTab = tcXLSDataFormat.TabPages[_standardFormatPageIndex];
                    }
                    break;
                    // In the options list, only note formats and standard formats change the page.
                    // Any other item type leaves the page and _currFormat as they were, though the
                    // enable pass below still runs.
                    case _lstOptions:
                    {
                        switch (xlsItem.ItemType)
                        {
                            case XlsItemType.itNoteFormat:
                            {
                                SetFormatsActivePage(tpNoteFormat);
                                _currFormat = _xlsNoteFormat;

                                // A note format shows its base page disabled, so only the font and
                                // fill pages of the note tab control can be used. The note case
                                // further down turns the base page back on.
                                if (tpXLSNoteBase.Enabled) tpXLSNoteBase.Enabled = false;

                                // The note tab control receives the base, font and fill pages in
                                // that order, so _noteFormatPageIndex must be 0, 1 or 2.
                                _loading = true;
                                try
                                {
                                    tpXLSNoteBase.Parent = null;
                                    tpXLSFont.Parent = null;
                                    tpXLSNoteFill.Parent = null;
                                    tcXLSNotes.TabPages.Clear();
                                    tcXLSNotes.TabPages.Add(tpXLSNoteBase);
                                    tcXLSNotes.TabPages.Add(tpXLSFont);
                                    tcXLSNotes.TabPages.Add(tpXLSNoteFill);
                                }
                                finally
                                {
                                    _loading = false;
                                }

                                // Note formats and notes keep separate saved indexes,
                                // _noteFormatPageIndex and _notePageIndex, so each restores its
                                // own last page.
                                tcXLSNotes.SelectedTab = tcXLSNotes.TabPages[_noteFormatPageIndex];
                            }
                            break;
                            // Standard formats use the same four-page rebuild as columns. After
                            // the rebuild, the saved page is checked for being disabled.
                            case XlsItemType.itFormat:
                            {
                                SetFormatsActivePage(tpStdFormat);
                                _currFormat = _xlsStandardFormat;

                                _loading = true;
                                try
                                {
                                    tpXLSFont.Parent = null;
                                    tpXLSBorders.Parent = null;
                                    tpXLSFill.Parent = null;
                                    tpXLSAggregate.Parent = null;
                                    tcXLSDataFormat.TabPages.Clear();
                                    tcXLSDataFormat.TabPages.Add(tpXLSFont);
                                    tcXLSDataFormat.TabPages.Add(tpXLSBorders);
                                    tcXLSDataFormat.TabPages.Add(tpXLSFill);
                                    tcXLSDataFormat.TabPages.Add(tpXLSAggregate);
                                }
                                finally
                                {
                                    _loading = false;
                                }

                                // If the saved page is disabled, for example the aggregate page at
                                // index 3, the index is set back to 0 so the font page opens
                                // instead of a page that cannot be used. The reset also changes
                                // the stored field, so later calls open page 0 as well.
                                if (!tcXLSDataFormat.TabPages[_standardFormatPageIndex].Enabled)
                                {
                                    _standardFormatPageIndex = 0;
                                }

                                tcXLSDataFormat.SelectedTab = tcXLSDataFormat.TabPages[_standardFormatPageIndex];
                            }
                            break;
                        }
                    }
                    break;
                    // Styles rebuild the standard data format tabs exactly as columns do, and
                    // restore the same _standardFormatPageIndex.
                    case _lstStyles:
                    {
                        SetFormatsActivePage(tpStdFormat);
                        _currFormat = _xlsStandardFormat;

                        _loading = true;
                        try
                        {
                            tpXLSFont.Parent = null;
                            tpXLSBorders.Parent = null;
                            tpXLSFill.Parent = null;
                            tpXLSAggregate.Parent = null;
                            tcXLSDataFormat.TabPages.Clear();
                            tcXLSDataFormat.TabPages.Add(tpXLSFont);
                            tcXLSDataFormat.TabPages.Add(tpXLSBorders);
                            tcXLSDataFormat.TabPages.Add(tpXLSFill);
                            tcXLSDataFormat.TabPages.Add(tpXLSAggregate);
                        }
                        finally
                        {
                            _loading = false;
                        }

                        tcXLSDataFormat.SelectedTab = tcXLSDataFormat.TabPages[_standardFormatPageIndex];
                    }
                    break;
                    // For extensions, the item kind comes from the image index of the selected
                    // tree node. If no node is selected, or its image index matches none of the
                    // cases, the page and _currFormat stay as they were.
                    case _lstExtensions:
                    {
                        if (tvExtensions.SelectedNode != null)
                        {
                            switch (tvExtensions.SelectedNode.ImageIndex)
                            {
                                // Hyperlinks get four pages in this order: base, font, borders and
                                // fill. _hyperlinkPageIndex therefore has to be between 0 and 3.
                                case _xlsHyperlink: // Hyperlink
                                {
                                    SetFormatsActivePage(tpHyperlinkFormat);
                                    _currFormat = _xlsHyperlinkFormat;

                                    _loading = true;
                                    try
                                    {
                                        // Each shared page is detached before the hyperlink tab
                                        // control is cleared, as in the other rebuilds, so no page
                                        // ends up with two owners.
                                        tpXLSHyperlinkBase.Parent = null;
                                        tpXLSFont.Parent = null;
                                        tpXLSBorders.Parent = null;
                                        tpXLSFill.Parent = null;
                                        tcXLSHyperlinks.TabPages.Clear();
                                        tcXLSHyperlinks.TabPages.Add(tpXLSHyperlinkBase);
                                        tcXLSHyperlinks.TabPages.Add(tpXLSFont);
                                        tcXLSHyperlinks.TabPages.Add(tpXLSBorders);
                                        tcXLSHyperlinks.TabPages.Add(tpXLSFill);
                                    }
                                    finally
                                    {
                                        _loading = false;
                                    }

                                    tcXLSHyperlinks.SelectedTab = tcXLSHyperlinks.TabPages[_hyperlinkPageIndex];
                                }
                                break;
                                // Notes reuse the note tab control that note formats use. Here the
                                // base page is turned back on, because a note format may have left
                                // it disabled.
                                case _xlsNote: // Note
                                {
                                    SetFormatsActivePage(tpNoteFormat);
                                    _currFormat = _xlsNoteFormat;

                                    if (!tpXLSNoteBase.Enabled) tpXLSNoteBase.Enabled = true;

                                    _loading = true;
                                    try
                                    {
                                        tpXLSNoteBase.Parent = null;
                                        tpXLSFont.Parent = null;
                                        tpXLSNoteFill.Parent = null;
                                        tcXLSNotes.TabPages.Clear();
                                        tcXLSNotes.TabPages.Add(tpXLSNoteBase);
                                        tcXLSNotes.TabPages.Add(tpXLSFont);
                                        tcXLSNotes.TabPages.Add(tpXLSNoteFill);
                                    }
                                    finally
                                    {
                                        _loading = false;
                                    }

                                    // _notePageIndex picks among the same three pages (base, font,
                                    // fill), so it must be 0, 1 or 2.
                                    tcXLSNotes.SelectedTab = tcXLSNotes.TabPages[_notePageIndex];
                                }
                                break;
                                // Chart, series and merged-cell pages are not moved between tab
                                // controls in this method, so these cases only select the saved
                                // page and need no _loading window.
                                case _xlsChart: // Chart
                                {
                                    SetFormatsActivePage(tpChartFormat);
                                    _currFormat = _xlsChartFormat;

                                    tcXLSCharts.SelectedTab = tcXLSCharts.TabPages[_chartPageIndex];
                                }
                                break;
                                case _xlsSeries: // Series
                                {
                                    SetFormatsActivePage(tpSeriesFormat);
                                    _currFormat = _xlsSeriesFormat;

                                    tcXLSSeries.SelectedTab = tcXLSSeries.TabPages[_seriesPageIndex];
                                }
                                break;
                                // Cells get four pages in this order: base, font, borders and
                                // fill, so _cellPageIndex must be between 0 and 3.
                                case _xlsCell: // Cell
                                {
                                    SetFormatsActivePage(tpCellFormat);
                                    _currFormat = _xlsCellFormat;

                                    _loading = true;
                                    try
                                    {
                                        tpXLSCellBase.Parent = null;
                                        tpXLSFont.Parent = null;
                                        tpXLSBorders.Parent = null;
                                        tpXLSFill.Parent = null;
                                        tcXLSCells.TabPages.Clear();
                                        tcXLSCells.TabPages.Add(tpXLSCellBase);
                                        tcXLSCells.TabPages.Add(tpXLSFont);
                                        tcXLSCells.TabPages.Add(tpXLSBorders);
                                        tcXLSCells.TabPages.Add(tpXLSFill);
                                    }
                                    finally
                                    {
                                        _loading = false;
                                    }

                                    tcXLSCells.SelectedTab = tcXLSCells.TabPages[_cellPageIndex];
                                }
                                break;
                                case _xlsMergedCell: // Merged Cells
                                {
                                    SetFormatsActivePage(tpMergedCellFormat);
                                    _currFormat = _xlsMergedCellFormat;

                                    tcXLSMergedCells.SelectedTab = tcXLSMergedCells.TabPages[_mergedCellPageIndex];
                                }
                                break;
                            }
                        }
                    }
                    break;
                }

                // Only the outer page that is now SelectedTab stays enabled. For example, after a
                // chart is chosen, the standard, note, hyperlink, series, cell and merged-cell
                // pages are all disabled, which stops the user from switching to a page that does
                // not match the item.
                for (int i = 0; i < tcFormatsEx.TabPages.Count; i++)
                {
                    tcFormatsEx.TabPages[i].Enabled = (tcFormatsEx.TabPages[i] == tcFormatsEx.SelectedTab);
                }
            }

            // From here on the method also runs when no item is selected. In that case it disables
            // the whole outer tab control and every control group belonging to the visible page.
            bool isEnabled = (xlsItem != null);
            tcFormatsEx.Enabled = isEnabled;

            // The font and alignment buttons are shared by the standard, note, hyperlink and cell
            // pages, so they are switched for any of those four. Chart, series and merged-cell
            // pages do not touch them.
            if ((tcFormatsEx.SelectedTab == tpStdFormat)
                || (tcFormatsEx.SelectedTab == tpNoteFormat)
                || (tcFormatsEx.SelectedTab == tpHyperlinkFormat)
                || (tcFormatsEx.SelectedTab == tpCellFormat))
            {
                tpXLSFont.Enabled = isEnabled;
                lbXLSFont.Enabled = isEnabled;
                cbXLSFont.Enabled = isEnabled;
                lbXLSFontSize.Enabled = isEnabled;
                cbXLSFontSize.Enabled = isEnabled;
                lbFontColor.Enabled = isEnabled;
                btnFontColor.Enabled = isEnabled;
                tbbFontBold.Enabled = isEnabled;
                tbbFontItalic.Enabled = isEnabled;
                tbbFontStrikeOut.Enabled = isEnabled;
                tbbUnderlineSingle.Enabled = isEnabled;
                tbbUnderlineSingleAccounting.Enabled = isEnabled;
                tbbUnderlineDouble.Enabled = isEnabled;
                tbbUnderlineDoubleAccounting.Enabled = isEnabled;
                tbbHorizontalLeft.Enabled = isEnabled;
                tbbHorizontalCenter.Enabled = isEnabled;
                tbbHorizontalRight.Enabled = isEnabled;
                tbbHorizontalFill.Enabled = isEnabled;
                tbbVerticalTop.Enabled = isEnabled;
                tbbVerticalCenter.Enabled = isEnabled;
                tbbVerticalBottom.Enabled = isEnabled;
            }

            // Borders and fill are shared by the standard, hyperlink and cell pages, but not by
            // the note page, which has its own fill page. tcXLSDataFormat is switched here even
            // when the hyperlink or cell page is the one showing.
            if ((tcFormatsEx.SelectedTab == tpStdFormat)
                || (tcFormatsEx.SelectedTab == tpHyperlinkFormat)
                || (tcFormatsEx.SelectedTab == tpCellFormat))
            {
                tcXLSDataFormat.Enabled = isEnabled;
                tpStdFormat.Enabled = isEnabled;
                tpXLSBorders.Enabled = isEnabled;
                tbbBorderTop.Enabled = isEnabled;
                cbBorderTop.Enabled = isEnabled;
                lbBorderTopColor.Enabled = isEnabled;
                btnBorderTopColor.Enabled = isEnabled;
                tbbBorderBottom.Enabled = isEnabled;
                cbBorderBottom.Enabled = isEnabled;
                lbBorderBottomColor.Enabled = isEnabled;
                btnBorderBottomColor.Enabled = isEnabled;
                tbbBorderLeft.Enabled = isEnabled;
                cbBorderLeft.Enabled = isEnabled;
                lbBorderLeftColor.Enabled = isEnabled;
                btnBorderLeftColor.Enabled = isEnabled;
                tbbBorderRight.Enabled = isEnabled;
                cbBorderRight.Enabled = isEnabled;
                lbBorderRightColor.Enabled = isEnabled;
                btnBorderRightColor.Enabled = isEnabled;
                tpXLSFill.Enabled = isEnabled;
                lbFillBackground.Enabled = isEnabled;
                btnFillBackground.Enabled = isEnabled;
                cbPattern.Enabled = isEnabled;
                lbFillForeground.Enabled = isEnabled;
                btnFillForeground.Enabled = isEnabled;
                // The aggregate page can only be turned off here, never on. If something else has
                // disabled it, it stays disabled even with an item selected, and the check further
                // down then clears the function group.
                tpXLSAggregate.Enabled = (tpXLSAggregate.Enabled && isEnabled);
                gbXLSFunction.Enabled = isEnabled;
            }

            // Among the page-specific blocks that follow, only the one matching the visible page
            // runs. In the note block, the base page expression uses &&, so xlsItem.ItemType is
            // read only when isEnabled is true, and a null item is never dereferenced.
            if (tcFormatsEx.SelectedTab == tpNoteFormat)
            {
                // A note format keeps its base page disabled, as set when it was selected.
                tpXLSNoteBase.Enabled = isEnabled && (xlsItem.ItemType != XlsItemType.itNoteFormat);
                lbXLSNoteCol.Enabled = isEnabled;
                edXLSNoteCol.Enabled = isEnabled;
                lbXLSNoteRow.Enabled = isEnabled;
                edXLSNoteRow.Enabled = isEnabled;
                mmXLSNoteLines.Enabled = isEnabled;
                tpXLSNoteFill.Enabled = isEnabled;
                gbXLSNoteFillType.Enabled = isEnabled;
                rbXLSNoteFillSolid.Enabled = isEnabled;
                rbXLSNoteFillGradient.Enabled = isEnabled;
                rbXLSNoteGradientHorizontal.Enabled = isEnabled;
                rbXLSNoteGradientVertical.Enabled = isEnabled;
                rbXLSNoteGradientDiagonalUp.Enabled = isEnabled;
                rbXLSNoteGradientDiagonalDown.Enabled = isEnabled;
                rbXLSNoteGradientFromCorner.Enabled = isEnabled;
                rbXLSNoteGradientFromCenter.Enabled = isEnabled;
                lbXLSNoteTransparency.Enabled = isEnabled;
                lbXLSNoteBackgroundColor.Enabled = isEnabled;
                btnXLSNoteBackgroundColor.Enabled = isEnabled;
                lbXLSNoteForegroundColor.Enabled = isEnabled;
                btnXLSNoteForegroundColor.Enabled = isEnabled;
            }
            else
            if (tcFormatsEx.SelectedTab == tpHyperlinkFormat)
            {
                // The hyperlink block enables the hyperlink tab control itself as well as its base
                // page, position, style, title and target fields.
                tcXLSHyperlinks.Enabled = isEnabled;
                tpXLSHyperlinkBase.Enabled = isEnabled;
                lbXLSHyperlinkCol.Enabled = isEnabled;
                edXLSHyperlinkCol.Enabled = isEnabled;
                lbXLSHyperlinkRow.Enabled = isEnabled;
                edXLSHyperlinkRow.Enabled = isEnabled;
                gbXLSHyperlinkStyle.Enabled = isEnabled;
                lbXLSHyperlinkTitle.Enabled = isEnabled;
                edXLSHyperlinkTitle.Enabled = isEnabled;
                lbXLSHyperlinkTarget.Enabled = isEnabled;
                edXLSHyperlinkTarget.Enabled = isEnabled;
            }
            else
            if (tcFormatsEx.SelectedTab == tpChartFormat)
            {
                // Every chart control on the base, position and category-label pages is given the
                // same state here. Choosing between the auto and custom options is left to the
                // TuneXLSChart calls made when values are loaded.
                tcXLSCharts.Enabled = isEnabled;
                tpXLSChartBase.Enabled = isEnabled;
                lbXLSChartTitle.Enabled = isEnabled;
                edXLSChartTitle.Enabled = isEnabled;
                lbXLSChartStyle.Enabled = isEnabled;
                cbXLSChartStyle.Enabled = isEnabled;
                gbXLSChartLegendPosition.Enabled = isEnabled;
                chbXLSChartShowLegend.Enabled = isEnabled;
                chbXLSChartAutoColor.Enabled = isEnabled;
                tpXLSChartPosition.Enabled = isEnabled;
                gbXLSChartPosition1.Enabled = isEnabled;
                rbXLSChartAutoPosition.Enabled = isEnabled;
                lbXLSChartPlacement.Enabled = isEnabled;
                cbXLSChartPlacement.Enabled = isEnabled;
                rbXLSChartCustomPosition.Enabled = isEnabled;
                gbXLSChartPosition2.Enabled = isEnabled;
                lbXLSChartLeft.Enabled = isEnabled;
                edXLSChartLeft.Enabled = isEnabled;
                lbXLSChartTop.Enabled = isEnabled;
                edXLSChartTop.Enabled = isEnabled;
                lbXLSChartHeight.Enabled = isEnabled;
                edXLSChartHeight.Enabled = isEnabled;
                lbXLSChartWidth.Enabled = isEnabled;
                edXLSChartWidth.Enabled = isEnabled;
                tpXLSChartCategoryLabels.Enabled = isEnabled;
                rbXLSChartCategoryLabelColumn.Enabled = isEnabled;
                cbXLSChartCategoryLabelColumn.Enabled = isEnabled;
                rbXLSChartCategoryLabelCustom.Enabled = isEnabled;
                gbXLSChartCustomCategoryLabel.Enabled = isEnabled;
                lbXLSChartCategoryLabelsCol1.Enabled = isEnabled;
                edXLSChartCategoryLabelsCol1.Enabled = isEnabled;
                lbXLSChartCategoryLabelsCol2.Enabled = isEnabled;
                edXLSChartCategoryLabelsCol2.Enabled = isEnabled;
                lbXLSChartCategoryLabelsRow1.Enabled = isEnabled;
                edXLSChartCategoryLabelsRow1.Enabled = isEnabled;
                lbXLSChartCategoryLabelsRow2.Enabled = isEnabled;
                edXLSChartCategoryLabelsRow2.Enabled = isEnabled;
            }
            else
            if (tcFormatsEx.SelectedTab == tpSeriesFormat)
            {
                // Both the column choice and the custom-range fields of a series are given the
                // same state here. TuneXLSSeriesDataRange is called later, once values are loaded.
                tcXLSSeries.Enabled = isEnabled;
                tpXLSSeriesBase.Enabled = isEnabled;
                lbXLSSeriesTitle.Enabled = isEnabled;
                edXLSSeriesTitle.Enabled = isEnabled;
                gbXLSSeriesDataRange.Enabled = isEnabled;
                rbXLSSeriesColumn.Enabled = isEnabled;
                cbXLSSeriesColumn.Enabled = isEnabled;
                rbXLSSeriesCustom.Enabled = isEnabled;
                lbXLSSeriesDataRangeCol1.Enabled = isEnabled;
                edXLSSeriesDataRangeCol1.Enabled = isEnabled;
                lbXLSSeriesDataRangeCol2.Enabled = isEnabled;
                edXLSSeriesDataRangeCol2.Enabled = isEnabled;
                lbXLSSeriesDataRangeRow1.Enabled = isEnabled;
                edXLSSeriesDataRangeRow1.Enabled = isEnabled;
                lbXLSSeriesDataRangeRow2.Enabled = isEnabled;
                edXLSSeriesDataRangeRow2.Enabled = isEnabled;
            }
            else
            if (tcFormatsEx.SelectedTab == tpCellFormat)
            {
                // The cell block switches position, type, value and both format fields together,
                // whatever the cell type is.
                tcXLSCells.Enabled = isEnabled;
                tpXLSCellBase.Enabled = isEnabled;
                lbXLSCellCol.Enabled = isEnabled;
                edXLSCellCol.Enabled = isEnabled;
                lbXLSCellRow.Enabled = isEnabled;
                edXLSCellRow.Enabled = isEnabled;
                lbXLSCellType.Enabled = isEnabled;
                cbXLSCellType.Enabled = isEnabled;
                lbXLSCellValue.Enabled = isEnabled;
                edXLSCellValue.Enabled = isEnabled;
                lbXLSCellDateTimeFormat.Enabled = isEnabled;
                edXLSCellDateTimeFormat.Enabled = isEnabled;
                lbXLSCellNumericFormat.Enabled = isEnabled;
                edXLSCellNumericFormat.Enabled = isEnabled;
            }
            else // tpMergedCellFormat
            if (tcFormatsEx.SelectedTab == tpMergedCellFormat)
            {
                // The merged-cell block covers the first and last column and row fields that
                // define the merged range.
                tcXLSMergedCells.Enabled = isEnabled;
                tpXLSMergedCellBase.Enabled = isEnabled;
                lbXLSMergedCellsFirstCol.Enabled = isEnabled;
                edXLSMergedCellsFirstCol.Enabled = isEnabled;
                lbXLSMergedCellsFirstRow.Enabled = isEnabled;
                edXLSMergedCellsFirstRow.Enabled = isEnabled;
                lbXLSMergedCellsLastCol.Enabled = isEnabled;
                edXLSMergedCellsLastCol.Enabled = isEnabled;
                lbXLSMergedCellsLastRow.Enabled = isEnabled;
                edXLSMergedCellsLastRow.Enabled = isEnabled;
            }

            // With no item there are no values to show, so the controls stay disabled and keep
            // whatever they last displayed.
            if (!isEnabled)
                return;

            // This test holds whenever _currFormat is one of the seven constants assigned above.
            // _currFormat keeps its earlier value when a case matched nothing, so an outdated
            // format can still pass the test.
            if (_currFormat == _xlsStandardFormat || _currFormat == _xlsNoteFormat || _currFormat == _xlsHyperlinkFormat || _currFormat == _xlsChartFormat || _currFormat == _xlsSeriesFormat || _currFormat == _xlsCellFormat || _currFormat == _xlsMergedCellFormat)
            {
                // Each of these getters may return null. Each group of controls below is filled
                // only when its object exists, and otherwise keeps its previous values.
                XlsFont font = GetCurrFont();
                XlsAlignment alignment = GetCurrAlignment();
                XlsBorders borders = GetCurrBorders();
                XlsFill fill = GetCurrFill();

                if (font != null)
                {
                    if (cbXLSFont.Items.Count > 0)
                    {
                        // The font name is looked up among the combo box items. A name that is not
                        // in the list gives -1, which clears the selection. The Items.Count check
                        // keeps this step away from a list that has not been filled yet.
                        cbXLSFont.SelectedIndex = cbXLSFont.Items.IndexOf(font.Name);
                    }

                    // Font size is shown as text, so the combo box accepts a size that is not in
                    // its list.
                    cbXLSFontSize.Text = font.Size.ToString();
                    // XLS colors are turned into screen colors by QExportCommon.ColorByXLSColor
                    // before they are shown as button backgrounds.
                    btnFontColor.BackColor = QExportCommon.ColorByXLSColor(font.Color);

                    tbbFontBold.Pushed = font.Bold;
                    tbbFontItalic.Pushed = font.Italic;
                    tbbFontStrikeOut.Pushed = font.Strikeout;
                    // The four underline buttons act as one choice: at most one of them matches
                    // font.Underline, and an underline value that fits none of them leaves all
                    // four released.
                    tbbUnderlineSingle.Pushed = (font.Underline == XlsFontUnderline.fulSingle);
                    tbbUnderlineSingleAccounting.Pushed = (font.Underline == XlsFontUnderline.fulSingleAccounting);
                    tbbUnderlineDouble.Pushed = (font.Underline == XlsFontUnderline.fulDouble);
                    tbbUnderlineDoubleAccounting.Pushed = (font.Underline == XlsFontUnderline.fulDoubleAccounting);
                }

                // The horizontal and vertical alignment buttons act the same way: at most one per
                // axis is pushed, and a value outside the listed ones leaves that axis all
                // released.
                if (alignment != null)
                {
                    tbbHorizontalLeft.Pushed = (alignment.Horizontal == XlsHorizontalAlignment.halLeft);
                    tbbHorizontalCenter.Pushed = (alignment.Horizontal == XlsHorizontalAlignment.halCenter);
                    tbbHorizontalRight.Pushed = (alignment.Horizontal == XlsHorizontalAlignment.halRight);
                    tbbHorizontalFill.Pushed = (alignment.Horizontal == XlsHorizontalAlignment.halFill);
                    tbbVerticalTop.Pushed = (alignment.Vertical == XlsVerticalAlignment.valTop);
                    tbbVerticalCenter.Pushed = (alignment.Vertical == XlsVerticalAlignment.valCenter);
                    tbbVerticalBottom.Pushed = (alignment.Vertical == XlsVerticalAlignment.valBottom);
                }

                if (borders != null)
                {
                    // A border button is pushed for any style except bstNone.
                    tbbBorderTop.Pushed = (borders.Top.Style == XlsBorderStyle.bstNone ? false : true);
                    if (cbBorderTop.Items.Count > 0)
                    {
                        // The enum value becomes the list position, so the order of the combo box
                        // items must match the order of XlsBorderStyle. An out-of-range value
                        // makes SelectedIndex throw ArgumentOutOfRangeException.
                        cbBorderTop.SelectedIndex = (int)borders.Top.Style;
                    }

                    tbbBorderBottom.Pushed = (borders.Bottom.Style == XlsBorderStyle.bstNone ? false : true);
                    if (cbBorderBottom.Items.Count > 0)
                    {
                        cbBorderBottom.SelectedIndex = (int)borders.Bottom.Style;
                    }

                    tbbBorderLeft.Pushed = (borders.Left.Style == XlsBorderStyle.bstNone ? false : true);
                    if (cbBorderLeft.Items.Count > 0)
                    {
                        cbBorderLeft.SelectedIndex = (int)borders.Left.Style;
                    }

                    tbbBorderRight.Pushed = (borders.Right.Style == XlsBorderStyle.bstNone ? false : true);
                    if (cbBorderRight.Items.Count > 0)
                    {
                        cbBorderRight.SelectedIndex = (int)borders.Right.Style;
                    }

                    // Border colors are set even when a side's style is bstNone, so a color that
                    // was chosen stays visible after its border is switched off.
                    btnBorderTopColor.BackColor = QExportCommon.ColorByXLSColor(borders.Top.Color);
                    btnBorderBottomColor.BackColor = QExportCommon.ColorByXLSColor(borders.Bottom.Color);
                    btnBorderLeftColor.BackColor = QExportCommon.ColorByXLSColor(borders.Left.Color);
                    btnBorderRightColor.BackColor = QExportCommon.ColorByXLSColor(borders.Right.Color);
                }

                if (fill != null)
                {
                    if (cbPattern.Items.Count > 0)
                    {
                        // As with borders, the pattern list must be in the same order as the enum
                        // values of fill.Pattern.
                        cbPattern.SelectedIndex = (int)fill.Pattern;
                    }

                    btnFillBackground.BackColor = QExportCommon.ColorByXLSColor(fill.Background);
                    btnFillForeground.BackColor = QExportCommon.ColorByXLSColor(fill.Foreground);

                    // Control.Update redraws the pattern combo box straight away, so it shows the
                    // new selection before the rest of the method finishes.
                    cbPattern.Update();
                }

                // Unlike the colors above, note colors are assigned straight to the buttons
                // without ColorByXLSColor. A note format holds them itself, while a note reads
                // them from its Format.
                if (xlsItem != null)
                {
                    switch (xlsItem.ItemType)
                    {
                        case XlsItemType.itNoteFormat:
                        {
                            btnXLSNoteBackgroundColor.BackColor = ((XlsNoteFormat)xlsItem).BackgroundColor;
                            btnXLSNoteForegroundColor.BackColor = ((XlsNoteFormat)xlsItem).ForegroundColor;
                        }
                        break;
                        case XlsItemType.itNote:
                        {
                            btnXLSNoteBackgroundColor.BackColor = ((XlsNote)xlsItem).Format.BackgroundColor;
                            btnXLSNoteForegroundColor.BackColor = ((XlsNote)xlsItem).Format.ForegroundColor;
                        }
                        break;
                    }
                }

                // The aggregate function group is filled only while its page is enabled, and only
                // for XlsFieldFormat items. _loading is set during the fill so that a TuneFormats
                // call started from it returns at once.
                if (tpXLSAggregate.Enabled)
                {
                    _loading = true;
                    try
                    {
                        if (xlsItem is XlsFieldFormat)
                        {
                            Set_gbXLSFunction(((XlsFieldFormat)xlsItem).Aggregate);
                        }
                    }
                    finally
                    {
                        _loading = false;
                    }
                }
                else
                {
                    // When the aggregate page is disabled, the function group is cleared, so it
                    // never shows the aggregate of an earlier item.
                    Clear_gbXLSFunction();
                }

                // xlsItem cannot be null here, because a null item returned earlier when isEnabled
                // was false.
                switch (xlsItem.ItemType)
                {
                    // Pictures, images and graphics have no fields of their own on these pages, so
                    // the method ends after the shared font, border and fill values have been
                    // loaded.
                    case XlsItemType.itPicture:
                    case XlsItemType.itImage:
                    case XlsItemType.itGraphic:
                    {
                        return;
                    }
                    // Each type case checks the runtime type before casting, so an item whose
                    // ItemType does not match its class is left as it is instead of throwing
                    // InvalidCastException.
                    case XlsItemType.itNoteFormat:
                    {
                        if (xlsItem is XlsNoteFormat)
                        {
                            rbXLSNoteFillSolid.Checked = (((XlsNoteFormat)xlsItem).FillType == XlsNoteFillType.nftSolid);
                            // Fill type and gradient have separate sets of radio buttons, so one
                            // button from each set is checked, and both stay visible whichever
                            // fill type is chosen.
                            rbXLSNoteFillGradient.Checked = (((XlsNoteFormat)xlsItem).FillType == XlsNoteFillType.nftGradient);

                            rbXLSNoteGradientHorizontal.Checked = (((XlsNoteFormat)xlsItem).Gradient == XlsNoteGradient.ngrHorizontal);
                            rbXLSNoteGradientVertical.Checked = (((XlsNoteFormat)xlsItem).Gradient == XlsNoteGradient.ngrVertical);
                            rbXLSNoteGradientDiagonalUp.Checked = (((XlsNoteFormat)xlsItem).Gradient == XlsNoteGradient.ngrDiagonalUp);
                            rbXLSNoteGradientDiagonalDown.Checked = (((XlsNoteFormat)xlsItem).Gradient == XlsNoteGradient.ngrDiagonalDown);
                            rbXLSNoteGradientFromCorner.Checked = (((XlsNoteFormat)xlsItem).Gradient == XlsNoteGradient.ngrFromCorner);
                            rbXLSNoteGradientFromCenter.Checked = (((XlsNoteFormat)xlsItem).Gradient == XlsNoteGradient.ngrFromCenter);

                            // TrackBar.Value throws ArgumentOutOfRangeException when Transparency
                            // lies outside the track bar's Minimum to Maximum range.
                            trXLSNoteTransparency.Value = ((XlsNoteFormat)xlsItem).Transparency;
                        }
                    }
                    break;
                    case XlsItemType.itHyperlink:
                    {
                        if (xlsItem is XlsHyperlink)
                        {
                            edXLSHyperlinkCol.Text = ((XlsHyperlink)xlsItem).Col.ToString();
                            edXLSHyperlinkRow.Text = ((XlsHyperlink)xlsItem).Row.ToString();

                            // The hyperlink style is handed to Set_gbXLSHyperlinkStyle, which sets
                            // the style group's controls.
                            Set_gbXLSHyperlinkStyle(((XlsHyperlink)xlsItem).Style);

                            edXLSHyperlinkTitle.Text = ((XlsHyperlink)xlsItem).Title;
                            edXLSHyperlinkTarget.Text = ((XlsHyperlink)xlsItem).Target;
                        }
                    }
                    break;
                    // A note loads the same fill, gradient and transparency values as a note
                    // format, reading them through its Format, and also loads its position and
                    // text lines.
                    case XlsItemType.itNote:
                    {
                        if (xlsItem is XlsNote)
                        {
                            edXLSNoteCol.Text = ((XlsNote)xlsItem).Col.ToString();
                            edXLSNoteRow.Text = ((XlsNote)xlsItem).Row.ToString();

                            mmXLSNoteLines.Text = ((XlsNote)xlsItem).Lines.Text;

                            rbXLSNoteFillSolid.Checked = (((XlsNote)xlsItem).Format.FillType == XlsNoteFillType.nftSolid);
                            rbXLSNoteFillGradient.Checked = (((XlsNote)xlsItem).Format.FillType == XlsNoteFillType.nftGradient);

                            rbXLSNoteGradientHorizontal.Checked = (((XlsNote)xlsItem).Format.Gradient == XlsNoteGradient.ngrHorizontal);
                            rbXLSNoteGradientVertical.Checked = (((XlsNote)xlsItem).Format.Gradient == XlsNoteGradient.ngrVertical);
                            rbXLSNoteGradientDiagonalUp.Checked = (((XlsNote)xlsItem).Format.Gradient == XlsNoteGradient.ngrDiagonalUp);
                            rbXLSNoteGradientDiagonalDown.Checked = (((XlsNote)xlsItem).Format.Gradient == XlsNoteGradient.ngrDiagonalDown);
                            rbXLSNoteGradientFromCorner.Checked = (((XlsNote)xlsItem).Format.Gradient == XlsNoteGradient.ngrFromCorner);
                            rbXLSNoteGradientFromCenter.Checked = (((XlsNote)xlsItem).Format.Gradient == XlsNoteGradient.ngrFromCenter);

                            trXLSNoteTransparency.Value = ((XlsNote)xlsItem).Format.Transparency;
                        }
                    }
                    break;
                    case XlsItemType.itChart:
                    {
                        if (xlsItem is XlsChart)
                        {
                            edXLSChartTitle.Text = ((XlsChart)xlsItem).Title;
                            if (cbXLSChartStyle.Items.Count > 0)
                            {
                                // The chart style and the auto placement are chosen by list
                                // position, so both combo boxes must list their entries in the
                                // same order as the matching enum values.
                                cbXLSChartStyle.SelectedIndex = (int)((XlsChart)xlsItem).Style;
                            }

                            Set_gbXLSChartLegendPosition(((XlsChart)xlsItem).LegendPlacement);
                            chbXLSChartShowLegend.Checked = (((XlsChart)xlsItem).ShowLegend);
                            chbXLSChartAutoColor.Checked = (((XlsChart)xlsItem).AutoColor);

                            // The auto-position and custom-position radio buttons are both set
                            // from PositionType. The auto placement is loaded into its combo box
                            // even when the custom position is the one in use.
                            rbXLSChartAutoPosition.Checked = (((XlsChart)xlsItem).Position.PositionType == XlsChartPositionType.cptAuto);
                            if (cbXLSChartPlacement.Items.Count > 0)
                            {
                                cbXLSChartPlacement.SelectedIndex = (int)((XlsChart)xlsItem).Position.AutoPosition.Placement;
                            }

                            rbXLSChartCustomPosition.Checked = (((XlsChart)xlsItem).Position.PositionType == XlsChartPositionType.cptCustom);

                            rbXLSChartCategoryLabelColumn.Checked = (((XlsChart)xlsItem).CategoryLabelsType == XlsRangeType.rtColumn);
                            if (cbXLSChartCategoryLabelColumn.Items.Count > 0)
                            {
                                // The category-label column is looked up by value. If the column
                                // is missing from the list, the selection becomes -1.
                                cbXLSChartCategoryLabelColumn.SelectedIndex = cbXLSChartCategoryLabelColumn.Items.IndexOf(((XlsChart)xlsItem).CategoryLabelsColumn);
                            }

                            rbXLSChartCategoryLabelCustom.Checked = (((XlsChart)xlsItem).CategoryLabelsType == XlsRangeType.rtCustom);

                            // The custom category range is always shown, whichever category-label
                            // type is active.
                            edXLSChartCategoryLabelsCol1.Text = (((XlsChart)xlsItem).CategoryLabels.Col1.ToString());
                            edXLSChartCategoryLabelsCol2.Text = (((XlsChart)xlsItem).CategoryLabels.Col2.ToString());
                            edXLSChartCategoryLabelsRow1.Text = (((XlsChart)xlsItem).CategoryLabels.Row1.ToString());
                            edXLSChartCategoryLabelsRow2.Text = (((XlsChart)xlsItem).CategoryLabels.Row2.ToString());

                            // These two calls run only after every chart field above has been
                            // filled, so they work from the newly loaded position and
                            // category-label values.
                            TuneXLSChartPosition();
                            TuneXLSChartCategoryLabel();
                        }
                    }
                    break;
                    case XlsItemType.itSeries:
                    {
                        if (xlsItem is XlsChartSeries)
                        {
                            edXLSSeriesTitle.Text = ((XlsChartSeries)xlsItem).Title;

                            rbXLSSeriesColumn.Checked = (((XlsChartSeries)xlsItem).DataRangeType == XlsRangeType.rtColumn);
                            if (cbXLSSeriesColumn.Items.Count > 0)
                            {
                                // The data column is looked up by value, as for chart category
                                // labels. If it is missing, the selection becomes -1.
                                cbXLSSeriesColumn.SelectedIndex = cbXLSSeriesColumn.Items.IndexOf(((XlsChartSeries)xlsItem).DataColumn);
                            }

                            rbXLSSeriesCustom.Checked = (((XlsChartSeries)xlsItem).DataRangeType == XlsRangeType.rtCustom);

                            edXLSSeriesDataRangeCol1.Text = (((XlsChartSeries)xlsItem).DataRange.Col1.ToString());
                            edXLSSeriesDataRangeCol2.Text = (((XlsChartSeries)xlsItem).DataRange.Col2.ToString());
                            edXLSSeriesDataRangeRow1.Text = (((XlsChartSeries)xlsItem).DataRange.Row1.ToString());
                            edXLSSeriesDataRangeRow2.Text = (((XlsChartSeries)xlsItem).DataRange.Row2.ToString());

                            // TuneXLSSeriesDataRange is called only after the radio buttons,
                            // column and range fields have been loaded.
                            TuneXLSSeriesDataRange();
                        }
                    }
                    break;
                    case XlsItemType.itCell:
                    {
                        if (xlsItem is XlsCell)
                        {
                            edXLSCellCol.Text = ((XlsCell)xlsItem).Col.ToString();
                            edXLSCellRow.Text = ((XlsCell)xlsItem).Row.ToString();

                            if (cbXLSCellType.Items.Count > 0)
                            {
                                // The cell type is chosen by list position, so cbXLSCellType must
                                // list its entries in the same order as the cell type enum.
                                cbXLSCellType.SelectedIndex = (int)((XlsCell)xlsItem).CellType;
                            }

                            edXLSCellValue.Text = ((XlsCell)xlsItem).Value.ToString();
                            edXLSCellDateTimeFormat.Text = ((XlsCell)xlsItem).DateTimeFormat;
                            edXLSCellNumericFormat.Text = ((XlsCell)xlsItem).NumericFormat;
                        }
                    }
                    break;
                    case XlsItemType.itMergedCells:
                    {
                        if (xlsItem is XlsMergedCells)
                        {
                            // The two corner coordinates of the merged range are shown as plain
                            // text in four separate fields.
                            edXLSMergedCellsFirstCol.Text = ((XlsMergedCells)xlsItem).FirstCol.ToString();
                            edXLSMergedCellsFirstRow.Text = ((XlsMergedCells)xlsItem).FirstRow.ToString();
                            edXLSMergedCellsLastCol.Text = ((XlsMergedCells)xlsItem).LastCol.ToString();
                            edXLSMergedCellsLastRow.Text = ((XlsMergedCells)xlsItem).LastRow.ToString();
                        }
                    }
                    break;
                }
            }
        }

	}
}
