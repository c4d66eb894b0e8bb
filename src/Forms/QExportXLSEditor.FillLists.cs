/*
 * Loads an export component's sheets into the XLS editor dialog and writes them back after the
 * dialog closes. RunQExportXLSEditor is the entry point. It binds the component and collects
 * design-time data sources. It makes sure there is at least one sheet, then LoadSheets fills
 * lvSheets and the extensions tree and the dialog is shown. After the dialog closes it closes open
 * connections, saves on OK, and moves a lone sheet back onto the component. ShowCurrSheet runs
 * ClearLists and then FillLists to bind the chosen sheet's formats, styles, option slots,
 * hyperlinks, notes, charts and cells. The shared _loading flag is raised while controls are
 * changed from code, and paired Get_/Set_ methods map enums to radio buttons.
 */
namespace ZalleVia.QExport.Forms
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Windows.Forms;
    using ZalleVia.QExport.Base;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Delegates;
    using ZalleVia.QExport.XLS;

    public partial class QExportXLSEditor : Form
    {
        /// <summary>
        /// Returns true only when the dialog closes with OK. A null component raises a plain
        /// Exception, not ArgumentNullException. The designer host is looked up only when the
        /// component is sited in design mode. Outside design mode _designerHost stays null, so the
        /// export source list stays empty and LoadSheets cannot prompt for a source.
        /// </summary>
        public static bool RunQExportXLSEditor(QExportXLS QExportXLS)
        {
            bool result = false;

            if (QExportXLS == null)
            {
                throw new Exception("The QExportXLS parameter is not assigned!\r\nmtd:RunQExportXLSEditor, cls:QExportXLSEditor");
            }

            QExportXLSEditor xlsEditor = new QExportXLSEditor();

            xlsEditor._qExportXLS = QExportXLS;
            if ((QExportXLS.Site != null) && QExportXLS.Site.DesignMode)
            {
                xlsEditor._designerHost = QExportXLS.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
            }
            // Must run after _designerHost is set, because FillExportSourceList returns at once
            // while the host is null.
            xlsEditor.FillExportSourceList();

            try
            {
                XlsSheet DefaultSheet = null;
                // A component with no sheets gets one temporary sheet, which is added to the
                // collection before it loads the component's own export settings. The editor
                // therefore always works on the Sheets collection.
                Boolean CreateDefaultSheet = QExportXLS.Sheets.Count == 0;

                if (CreateDefaultSheet)
                {
                    DefaultSheet = new XlsSheet();    

                    QExportXLS.Sheets.Add(DefaultSheet);                          
                    DefaultSheet.LoadFromQExportXLS();
                }

                // LoadSheets lists only sheets that end up with a source component, so a default
                // sheet with no resolvable source is kept in the collection but not shown.
                xlsEditor.LoadSheets();

                // The source check runs only for the created default sheet and only after
                // LoadSheets has had the chance to assign it a source.
                if (CreateDefaultSheet && (DefaultSheet != null))
                {
                    QExportCommon.QExportCheckSource(DefaultSheet.ExportSource, DefaultSheet.Command, DefaultSheet.DataTable, DefaultSheet.ListView);
                }

                result = (xlsEditor.ShowDialog() == DialogResult.OK);

                // Runs whether the user pressed OK or cancelled. Only connections in the Open
                // state are closed, and sheets with no command or no connection are skipped.
                foreach (XlsSheet Sheet in QExportXLS.Sheets)
                {
                    if ((Sheet.Command != null) &&
                        (Sheet.Command.Connection != null) &&
                        (Sheet.Command.Connection.State == ConnectionState.Open))
                    {
                        Sheet.Command.Connection.Close();
                    }
                }

                // Edits made in the dialog are written into the sheets only on OK.
                if (result)
                {
                    xlsEditor.SaveSheets();
                }

                // Runs on OK and on cancel alike. When exactly one sheet remains, its settings are
                // copied onto the component itself and the collection is emptied. A component that
                // started with zero sheets therefore ends with zero sheets again. Two or more
                // sheets are left in the collection.
                if (QExportXLS.Sheets.Count == 1)
                {
                    QExportXLS.Sheets[0].SaveToQExportXLS();
                    QExportXLS.Sheets.Clear();
                }
            }
            catch
            {
                // Any failure empties the whole Sheets collection, including sheets that existed
                // before the call. The bare throw keeps the original exception and stack trace.
                QExportXLS.Sheets.Clear();

                throw;
            }

            return result;
        }

        /// <summary>
        /// Rebuilds tcFormats with its four pages in a fixed order. StartPage is selected only if
        /// it is one of those pages; otherwise the tab control keeps its own choice. The finally
        /// block sets _loading to false rather than restoring the earlier value, so calling this
        /// inside another loading block ends that block early.
        /// </summary>
        private void tcFormatsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcFormats.TabPages.Clear();

                tcFormats.TabPages.Add(tpFieldFormats);
                tcFormats.TabPages.Add(tpOptions);
                tcFormats.TabPages.Add(tpStyles);
                tcFormats.TabPages.Add(tpExtensions);

                if (tcFormats.TabPages.Contains(StartPage))
                {
                    tcFormats.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern for the sheet option tabs, five pages in fixed order. StartPage is honoured
        /// only when it is among them, and _loading is reset to false on exit.
        /// </summary>
        private void tcSheetOptionsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcSheetOptions.TabPages.Clear();

                tcSheetOptions.TabPages.Add(tpSheetCommon);
                tcSheetOptions.TabPages.Add(tpHeader);
                tcSheetOptions.TabPages.Add(tpFooter);
                tcSheetOptions.TabPages.Add(tpFormats);
                tcSheetOptions.TabPages.Add(tpFields);

                if (tcSheetOptions.TabPages.Contains(StartPage))
                {
                    tcSheetOptions.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern for the four field-list tabs. Any other StartPage is ignored.
        /// </summary>
        private void tcFieldsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcFields.TabPages.Clear();

                tcFields.TabPages.Add(tpExportedFields);
                tcFields.TabPages.Add(tpFieldCaptions);
                tcFields.TabPages.Add(tpFieldWidths);
                tcFields.TabPages.Add(tpUserFormats);

                if (tcFields.TabPages.Contains(StartPage))
                {
                    tcFields.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern for the seven extension format pages, from standard format through merged
        /// cells.
        /// </summary>
        private void tcFormatsExInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcFormatsEx.TabPages.Clear();

                tcFormatsEx.TabPages.Add(tpStdFormat);
                tcFormatsEx.TabPages.Add(tpNoteFormat);
                tcFormatsEx.TabPages.Add(tpHyperlinkFormat);
                tcFormatsEx.TabPages.Add(tpChartFormat);
                tcFormatsEx.TabPages.Add(tpSeriesFormat);
                tcFormatsEx.TabPages.Add(tpCellFormat);
                tcFormatsEx.TabPages.Add(tpMergedCellFormat);

                if (tcFormatsEx.TabPages.Contains(StartPage))
                {
                    tcFormatsEx.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern for the four data-format pages: font, borders, fill and aggregate.
        /// </summary>
        private void tcXLSDataFormatInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcXLSDataFormat.TabPages.Clear();

                tcXLSDataFormat.TabPages.Add(tpXLSFont);
                tcXLSDataFormat.TabPages.Add(tpXLSBorders);
                tcXLSDataFormat.TabPages.Add(tpXLSFill);
                tcXLSDataFormat.TabPages.Add(tpXLSAggregate);


                if (tcXLSDataFormat.TabPages.Contains(StartPage))
                {
                    tcXLSDataFormat.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern for the two note pages.
        /// </summary>
        private void tcXLSNotesInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcXLSNotes.TabPages.Clear();

                tcXLSNotes.TabPages.Add(tpXLSNoteBase);
                tcXLSNotes.TabPages.Add(tpXLSNoteFill);


                if (tcXLSNotes.TabPages.Contains(StartPage))
                {
                    tcXLSNotes.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Same pattern for the three chart pages.
        /// </summary>
        private void tcXLSChartsInit(TabPage StartPage)
        {
            _loading = true;
            try
            {
                tcXLSCharts.TabPages.Clear();

                tcXLSCharts.TabPages.Add(tpXLSChartBase);
                tcXLSCharts.TabPages.Add(tpXLSChartPosition);
                tcXLSCharts.TabPages.Add(tpXLSChartCategoryLabels);

                if (tcXLSCharts.TabPages.Contains(StartPage))
                {
                    tcXLSCharts.SelectedTab = StartPage;
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Checks the buttons in the order None, Sum, Avg, Min, Max and returns the first checked
        /// one. When none is checked, for example after Clear_gbXLSFunction, it returns aggNone.
        /// </summary>
        private XlsAggregate Get_gbXLSFunction()
        {
            if (rbAggNone.Checked)
            {
                return XlsAggregate.aggNone;
            }

            if (rbAggSum.Checked)
            {
                return XlsAggregate.aggSum;
            }

            if (rbAggAvg.Checked)
            {
                return XlsAggregate.aggAvg;
            }

            if (rbAggMin.Checked)
            {
                return XlsAggregate.aggMin;
            }

            if (rbAggMax.Checked)
            {
                return XlsAggregate.aggMax;
            }                

            return XlsAggregate.aggNone;
        }

        /// <summary>
        /// Checks the button for the given aggregate. An enum value with no case of its own falls
        /// back to the None button.
        /// </summary>
        private void Set_gbXLSFunction(XlsAggregate Agg)
        {
            switch (Agg)
            {
                case XlsAggregate.aggNone:
                {
                    rbAggNone.Checked = true;
                    break;
                }

                case XlsAggregate.aggSum:
                {
                    rbAggSum.Checked = true;
                    break;
                }

                case XlsAggregate.aggAvg:
                {
                    rbAggAvg.Checked = true;
                    break;
                }

                case XlsAggregate.aggMin:
                {
                    rbAggMin.Checked = true;
                    break;
                }

                case XlsAggregate.aggMax:
                {
                    rbAggMax.Checked = true;
                    break;
                }

                default:
                {
                    rbAggNone.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Unchecks all five aggregate buttons, after which Get_gbXLSFunction reports aggNone.
        /// _loading is raised during the change and set back to false, not to its earlier value.
        /// </summary>
        private void Clear_gbXLSFunction()
        {
            _loading = true;
            try
            {
                rbAggNone.Checked = false;
                rbAggSum.Checked = false;
                rbAggAvg.Checked = false;
                rbAggMin.Checked = false;
                rbAggMax.Checked = false;
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Only two styles exist. If neither button is checked the result defaults to hlsURL.
        /// </summary>
        private XlsHyperlinkStyle Get_gbXLSHyperlinkStyle()
        {
            if (rbHyperlinkStyleURL.Checked)
            {
                return XlsHyperlinkStyle.hlsURL;
            }

            if (rbHyperlinkStyleLocalFile.Checked)
            {
                return XlsHyperlinkStyle.hlsLocalFile;
            }

            return XlsHyperlinkStyle.hlsURL;
        }

        /// <summary>
        /// Any value other than local file checks the URL button.
        /// </summary>
        private void Set_gbXLSHyperlinkStyle(XlsHyperlinkStyle Style)
        {
            switch (Style)
            {
                case XlsHyperlinkStyle.hlsURL:
                {
                    rbHyperlinkStyleURL.Checked = true;
                    break;
                }

                case XlsHyperlinkStyle.hlsLocalFile:
                {
                    rbHyperlinkStyleLocalFile.Checked = true;
                    break;
                }

                default:
                {
                    rbHyperlinkStyleURL.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the buttons in the order Bottom, Corner, Top, Right, Left. With none checked it
        /// returns clpBottom.
        /// </summary>
        private XlsChartLegendPlacement Get_gbXLSChartLegendPosition()
        {
            if (rbLegendPositionBottom.Checked)
            {
                return XlsChartLegendPlacement.clpBottom;
            }

            if (rbLegendPositionCorner.Checked)
            {
                return XlsChartLegendPlacement.clpCorner;
            }

            if (rbLegendPositionTop.Checked)
            {
                return XlsChartLegendPlacement.clpTop;
            }

            if (rbLegendPositionRight.Checked)
            {
                return XlsChartLegendPlacement.clpRight;
            }

            if (rbLegendPositionLeft.Checked)
            {
                return XlsChartLegendPlacement.clpLeft;
            }

            return XlsChartLegendPlacement.clpBottom;
        }

        /// <summary>
        /// Unknown placements fall back to the Bottom button, matching the getter's default.
        /// </summary>
        private void Set_gbXLSChartLegendPosition(XlsChartLegendPlacement Placement)
        {
            switch (Placement)
            {
                case XlsChartLegendPlacement.clpBottom:
                {
                    rbLegendPositionBottom.Checked = true;
                    break;
                }

                case XlsChartLegendPlacement.clpCorner:
                {
                    rbLegendPositionCorner.Checked = true;
                    break;
                }

                case XlsChartLegendPlacement.clpTop:
                {
                    rbLegendPositionTop.Checked = true;
                    break;
                }

                case XlsChartLegendPlacement.clpRight:
                {
                    rbLegendPositionRight.Checked = true;
                    break;
                }

                case XlsChartLegendPlacement.clpLeft:
                {
                    rbLegendPositionLeft.Checked = true;
                    break;
                }

                default:
                {
                    rbLegendPositionBottom.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Checks None, then Column, then Row. With none checked it returns ssNone.
        /// </summary>
        private XlsStripType Get_gbStripType()
        {
            if (rbSTNone.Checked)
            {
                return XlsStripType.ssNone;
            }

            if (rbSTCol.Checked)
            {
                return XlsStripType.ssCol;
            }

            if (rbSTRow.Checked)
            {
                return XlsStripType.ssRow;
            }

            return XlsStripType.ssNone;
        }

        /// <summary>
        /// Unknown strip types check the None button, matching the getter's default.
        /// </summary>
        private void Set_gbStripType(XlsStripType SType)
        {
            switch (SType)
            {
                case XlsStripType.ssNone:
                {
                    rbSTNone.Checked = true;
                    break;
                }

                case XlsStripType.ssCol:
                {
                    rbSTCol.Checked = true;
                    break;
                }

                case XlsStripType.ssRow:
                {
                    rbSTRow.Checked = true;
                    break;
                }

                default:
                {
                    rbSTNone.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Editing is allowed only when _currSheet and its Tag are both set. Every sheet-option
        /// control is enabled or disabled from that one flag. When disabled, the method returns
        /// before ClearLists, so the lists keep the previous sheet's content.
        /// </summary>
        private void ShowCurrSheet()
        {
            Boolean Enabled = (_currSheet != null) && (_currSheet.Tag != null);

            tcSheetOptions.Enabled = Enabled;

            tpSheetCommon.Enabled = Enabled;

            chbAllowCaptions.Enabled = Enabled;

            chbAutoCalcStrType.Enabled = Enabled;

            lbSkipRecCount_01.Enabled = Enabled;
            edSkipRecCount.Enabled = Enabled;
            lbSkipRecCount_02.Enabled = Enabled;

            rbExportAll.Enabled = Enabled;
            rbExportOnly.Enabled = Enabled;
            edExportRecCount.Enabled = Enabled;
            lbExportRecCount_02.Enabled = Enabled;

            lbStartDataCol.Enabled = Enabled;
            edStartDataCol.Enabled = Enabled;

            tpHeader.Enabled = Enabled;
            rbAllHeaderRows.Enabled = Enabled;
            rbOnlyHeaderRows.Enabled = Enabled;
            edHeaderRowCount.Enabled = Enabled;
            lbHeaderRowCount_02.Enabled = Enabled;
            mmHeader.Enabled = Enabled;

            tpFooter.Enabled = Enabled;
            rbAllFooterRows.Enabled = Enabled;
            rbOnlyFooterRows.Enabled = Enabled;
            edFooterRowCount.Enabled = Enabled;
            lbFooterRowCount_02.Enabled = Enabled;
            mmFooter.Enabled = Enabled;

            tpFormats.Enabled = Enabled;

            lbIntegerFormat.Enabled = Enabled;
            edIntegerFormat.Enabled = Enabled;

            lbFloatFormat.Enabled = Enabled;
            edFloatFormat.Enabled = Enabled;

            lbTimeFormat.Enabled = Enabled;
            edTimeFormat.Enabled = Enabled;

            lbDateTimeFormat.Enabled = Enabled;
            edDateTimeFormat.Enabled = Enabled;

            lbCurrencyFormat.Enabled = Enabled;
            edCurrencyFormat.Enabled = Enabled;

            lbBooleanTrue.Enabled = Enabled;
            edBooleanTrue.Enabled = Enabled;
            lbBooleanFalse.Enabled = Enabled;
            edBooleanFalse.Enabled = Enabled;

            lbNullString.Enabled = Enabled;
            edNullString.Enabled = Enabled;

            btnResetFormats.Enabled = Enabled;

            tpFields.Enabled = Enabled;
            tcFields.Enabled = Enabled;
            tpExportedFields.Enabled = Enabled;
            mmExportedFields.Enabled = Enabled;
            tpFieldCaptions.Enabled = Enabled;
            mmFieldCaptions.Enabled = Enabled;
            tpFieldWidths.Enabled = Enabled;
            chbAutoCalcColWidth.Enabled = Enabled;
            mmFieldWidths.Enabled = Enabled;
            tpUserFormats.Enabled = Enabled;
            mmUserFormats.Enabled = Enabled;

            if (!Enabled)
            {
                return;
            }

            // The lists are cleared before filling because FillLists only appends.
            ClearLists();

            // If the Tag is not an XlsSheet, the lists stay empty and the controls below keep
            // their old values.
            if ((_currSheet != null) && (_currSheet.Tag != null) && (_currSheet.Tag is XlsSheet))
            {
                XlsSheet Sheet = (XlsSheet)_currSheet.Tag;

                FillLists(Sheet);

                _loading = true;
                try
                {
                    chbAllowCaptions.Checked = Sheet.AllowCaptions;
                    // The string-type option applies only to ListView sources. For any other
                    // source it is disabled and unchecked, whatever the sheet stores; a DataTable
                    // sheet with AutoCalcStrType true shows it unchecked.
                    chbAutoCalcStrType.Enabled = Sheet.ExportSource == QExportSource.esListView;
                    chbAutoCalcStrType.Checked = chbAutoCalcStrType.Enabled && Sheet.AutoCalcStrType;

                    edSkipRecCount.Text = Sheet.SkipRecCount.ToString();
                    // A count of 0 means export all rows. A positive count checks Only and shows
                    // the number. A negative count leaves both buttons unchecked, and for 0 or
                    // below the count box keeps its old text.
                    rbExportAll.Checked = Sheet.ExportRecCount == 0;
                    rbExportOnly.Checked = Sheet.ExportRecCount > 0;
                    if (rbExportOnly.Checked)
                    {
                        edExportRecCount.Text = Sheet.ExportRecCount.ToString();
                    }

                    edStartDataCol.Text = Sheet.StartDataCol.ToString();

                    // Header rows follow the same rule: 0 means all, above 0 shows the count, and
                    // the box is left alone otherwise.
                    rbAllHeaderRows.Checked = Sheet.HeaderRows == 0;
                    rbOnlyHeaderRows.Checked = Sheet.HeaderRows > 0;
                    if (rbOnlyHeaderRows.Checked)
                    {
                        edHeaderRowCount.Text = Sheet.HeaderRows.ToString();
                    }
                    mmHeader.Text = Sheet.Header.Text;

                    // Footer rows use the same 0-means-all rule as header rows.
                    rbAllFooterRows.Checked = Sheet.FooterRows == 0;
                    rbOnlyFooterRows.Checked = Sheet.FooterRows > 0;
                    if (rbOnlyFooterRows.Checked)
                    {
                        edFooterRowCount.Text = Sheet.FooterRows.ToString();
                    }
                    mmFooter.Text = Sheet.Footer.Text;

                    edIntegerFormat.Text = Sheet.Formats.IntegerFormat;
                    edFloatFormat.Text = Sheet.Formats.FloatFormat;
                    edDateTimeFormat.Text = Sheet.Formats.DateTimeFormat;
                    edTimeFormat.Text = Sheet.Formats.TimeFormat;
                    edDateTimeFormat.Text = Sheet.Formats.DateTimeFormat;
                    edCurrencyFormat.Text = Sheet.Formats.CurrencyFormat;
                    edBooleanTrue.Text = Sheet.Formats.BooleanTrue;
                    edBooleanFalse.Text = Sheet.Formats.BooleanFalse;
                    edNullString.Text = Sheet.Formats.NullString;

                    chbAutoCalcColWidth.Checked = Sheet.AutoCalcColWidth;
                    mmExportedFields.Text = Sheet.ExportedFields.Text;
                    mmFieldCaptions.Text = Sheet.Captions.Text;
                    mmFieldWidths.Text = Sheet.ColumnsWidth.Text;
                    mmUserFormats.Text = Sheet.UserFormats.Text;

                    // The strip type is also set inside FillLists. Both calls read the same sheet
                    // value.
                    Set_gbStripType(Sheet.StripType);
                }
                finally
                {
                    _loading = false;
                }     
            
                // These run after _loading is lowered and after every value above has been set, so
                // they see the final radio states.
                TuneExportRecCount();
                TuneHeader();
                TuneFooter();
            }
        }

        /// <summary>
        /// Writes Selected only when it would change, and is passed per item to
        /// ForAllListViewItems.
        /// </summary>
        private void UnselectItem(ListViewItem Item)
        {
            if (Item.Selected)
            {
                Item.Selected = false;
            }
        }

        private void SelectItem(ListViewItem Item)
        {
            if (!Item.Selected)
            {
                Item.Selected = true;
            }
        }

        /// <summary>
        /// Only selects, never deselects. Together with UnselectItem it leaves just the focused
        /// item selected.
        /// </summary>
        private void SetSelectedToFocused(ListViewItem Item)
        {
            if (Item.Focused)
            {
                Item.Selected = true;
            }
        }

        /// <summary>
        /// Acts only when exactly one sheet is selected in lvSheets. A selected item holding a
        /// field format is removed from the list, and its format is removed from that sheet if the
        /// sheet has it. Unselected items and items with other tags are left alone.
        /// </summary>
        private void DeleteFormatItem(ListViewItem Item)
        {
            if ((lvSheets.SelectedItems.Count == 1) &&
                (lvSheets.SelectedItems[0] != null) &&
                (lvSheets.SelectedItems[0].Tag != null) &&
                (lvSheets.SelectedItems[0].Tag is XlsSheet))
            {
                XlsSheet Sheet = (XlsSheet)lvSheets.SelectedItems[0].Tag;

                if (Item.Selected &&
                    (Item.Tag != null) && (Item.Tag is XlsFieldFormat))
                {
                    XlsFieldFormat _xlsFieldFormat = (XlsFieldFormat)Item.Tag;

                    if (Sheet.FieldFormats.Contains(_xlsFieldFormat))
                    {
                        Sheet.FieldFormats.Remove(_xlsFieldFormat);
                    }

                    Item.Remove();
                }
            }
        }

        /// <summary>
        /// The item's Tag is cast to XlsFieldFormat without a type check, so every selected item
        /// passed here must carry one.
        /// </summary>
        private void DownloadDataFormat(ListViewItem Item)
        {
            if (Item.Selected)
            {
                // Index 2 is the data format slot bound in FillLists. A selected column format
                // takes a copy of the slot's formatting; its field name and aggregate stay.
                if ((lvOptions.Items.Count >= 3) &&
                    (lvOptions.Items[2].Tag != null) &&
                    (lvOptions.Items[2].Tag is XlsFormat))
                {
                    ((XlsFieldFormat)Item.Tag).Assign(lvOptions.Items[2].Tag);
                }
            }
        }

        /// <summary>
        /// Only the item that is both selected and focused is used, so at most one list item feeds
        /// the slot. The slot's Tag is cast without a check and must already hold the format bound
        /// by FillLists.
        /// </summary>
        private void UploadDataFormat(ListViewItem Item)
        {
            if (Item.Selected && Item.Focused)
            {
                if ((lvOptions.Items.Count >= 3) &&
                    (Item.Tag != null) &&
                    (Item.Tag is XlsFormat))
                {
                    // The sheet's data format (the slot's Tag) takes a copy of the formatting.
                    XlsFormat dataFormat = (XlsFormat)lvOptions.Items[2].Tag;
                    // Six properties are moved one by one: font, borders, fill, alignment, wrap
                    // and rotation. Anything else on the slot's format is left as it was.
                    dataFormat.Font = ((XlsFormat)Item.Tag).Font;
                    dataFormat.Borders = ((XlsFormat)Item.Tag).Borders;
                    dataFormat.Fill = ((XlsFormat)Item.Tag).Fill;
                    dataFormat.Alignment = ((XlsFormat)Item.Tag).Alignment;
                    dataFormat.Wrap = ((XlsFormat)Item.Tag).Wrap;
                    dataFormat.Rotation = ((XlsFormat)Item.Tag).Rotation;
                }
            }
        }

        /// <summary>
        /// Same guard as DeleteFormatItem: one selected sheet, a selected item whose Tag is an
        /// XlsFormat. The style is removed from the sheet's strip styles only if present, and the
        /// list item is always removed.
        /// </summary>
        private void DeleteStyleItem(ListViewItem Item)
        {
            if ((lvSheets.SelectedItems.Count == 1) &&
                (lvSheets.SelectedItems[0] != null) &&
                (lvSheets.SelectedItems[0].Tag != null) &&
                (lvSheets.SelectedItems[0].Tag is XlsSheet))
            {
                XlsSheet Sheet = (XlsSheet)lvSheets.SelectedItems[0].Tag;

                if (Item.Selected &&
                    (Item.Tag != null) && (Item.Tag is XlsFormat))
                {
                    XlsFormat _xlsStripStyle = (XlsFormat)Item.Tag;

                    if (Sheet.StripStyles.Contains(_xlsStripStyle))
                    {
                        Sheet.StripStyles.Remove(_xlsStripStyle);
                    }

                    Item.Remove();
                }
            }
        }

        /// <summary>
        /// Names come from position, matching FillLists. Index 2 becomes STYLE_3, so running this
        /// over the list after a deletion closes the gap in the numbering.
        /// </summary>
        private void StyleRenumber(ListViewItem Item)
        {
            Item.Text = String.Format("STYLE_{0}", Item.Index + 1);
        }
        
        /// <summary>
        /// A null sheet returns before _loading is touched. Nothing is cleared here, so the caller
        /// must run ClearLists first or the entries pile up. _loading is set to false on exit.
        /// </summary>
        private void FillLists(XlsSheet Sheet)
        {
            if (Sheet == null)
            {
                return;
            }
            _loading = true;
            try
            {
                ListViewItem _lvItem = null;

                // FieldFormats
                lvFieldFormats.BeginUpdate();
                try
                {
                    foreach (XlsFieldFormat _XlsFieldFormat in Sheet.FieldFormats)
                    {
                        // Each field format is shown by field name with image 1 and keeps the
                        // format object in Tag. The first entry, if any, is selected and focused.
                        _lvItem = lvFieldFormats.Items.Add(_XlsFieldFormat.FieldName, 1);
                        _lvItem.Tag = _XlsFieldFormat;
                    }
                    if (lvFieldFormats.Items.Count > 0)
                    {
                        lvFieldFormats.Items[0].Selected = true;
                        lvFieldFormats.Items[0].Focused = true;
                    }
                }
                finally
                {
                    lvFieldFormats.EndUpdate();
                }
                
                // StripStyles
                lvStyles.BeginUpdate();
                try
                {
                    for (Int32 StylesIndex = 0; StylesIndex < Sheet.StripStyles.Count; StylesIndex++)
                    {
                        // Style entries carry no name of their own: with three styles the labels
                        // are STYLE_1 to STYLE_3, in collection order.
                        _lvItem = lvStyles.Items.Add(String.Format("STYLE_{0}", StylesIndex + 1), 3);
                        _lvItem.Tag = Sheet.StripStyles[StylesIndex];
                    }
                    if (lvStyles.Items.Count > 0)
                    {
                        lvStyles.Items[0].Selected = true;
                        lvStyles.Items[0].Focused = true;
                    }
                }
                finally
                {
                    lvStyles.EndUpdate();
                }

                // Options
                lvOptions.BeginUpdate();
                try
                {
                    // lvOptions must already hold at least seven items, and the slot order is
                    // fixed. Each slot's Tag gets the sheet format, and each format's Tag gets the
                    // slot's 1-based number. DataFormat, for example, sits at index 2 and gets Tag
                    // 3, which DownloadDataFormat and UploadDataFormat rely on.
                    lvOptions.Items[0].Tag = Sheet.Options.HeaderFormat;
                    Sheet.Options.HeaderFormat.Tag = 1;
                    lvOptions.Items[1].Tag = Sheet.Options.CaptionsFormat;
                    Sheet.Options.CaptionsFormat.Tag = 2;
                    lvOptions.Items[2].Tag = Sheet.Options.DataFormat;
                    Sheet.Options.DataFormat.Tag = 3;
                    lvOptions.Items[3].Tag = Sheet.Options.AggregateFormat;
                    Sheet.Options.AggregateFormat.Tag = 4;
                    lvOptions.Items[4].Tag = Sheet.Options.FooterFormat;
                    Sheet.Options.FooterFormat.Tag = 5;
                    lvOptions.Items[5].Tag = Sheet.Options.HyperlinkFormat;
                    Sheet.Options.HyperlinkFormat.Tag = 6;
                    lvOptions.Items[6].Tag = Sheet.Options.NoteFormat;
                    Sheet.Options.NoteFormat.Tag = 7;

                    // Clearing every selection and then reselecting the focused item keeps the
                    // focused option slot as the only selection when switching sheets.
                    QExportCommon.ForAllListViewItems(lvOptions, UnselectItem, false, true);
                    QExportCommon.ForAllListViewItems(lvOptions, SetSelectedToFocused, false, true);

                    Set_gbStripType(Sheet.StripType);
                }
                finally
                {
                    lvOptions.EndUpdate(); 
                }

                // Hyperlinks, Notes, Charts, Cells, CellRanges
                tvExtensions.BeginUpdate();
                try
                {
                    TreeNode _tvNode = null;
                    TreeNode _tvSubNode = null;

                    // Hyperlinks
                    _tvNode = null;
                    // Each child is added only while the root exists. The ExpandAll calls after
                    // the loops are not guarded, so InitExtensionsTreeView must have created all
                    // five roots first.
                    foreach (XlsHyperlink _XlsHyperlink in Sheet.Hyperlinks)
                    {
                        if (_hyperlinkNode != null)
                        {
                            _tvNode = _hyperlinkNode.Nodes.Add(_XlsHyperlink.Title);
                            _tvNode.ImageIndex = _xlsHyperlink;
                            _tvNode.SelectedImageIndex = _xlsHyperlink;
                            _tvNode.Tag = _XlsHyperlink;
                        }
                    }
                    _hyperlinkNode.ExpandAll();

                    // Notes
                    for (Int32 NotesIndex = 0; NotesIndex < Sheet.Notes.Count; NotesIndex++)
                    {
                        if (_noteNode != null)
                        {
                            _tvNode = _noteNode.Nodes.Add(String.Format("Note_{0}", NotesIndex + 1));
                            _tvNode.ImageIndex = _xlsNote;
                            _tvNode.SelectedImageIndex = _xlsNote;
                            _tvNode.Tag = Sheet.Notes[NotesIndex];
                        }
                    }
                    _noteNode.ExpandAll();

                    // Charts
                    foreach (XlsChart _XlsChart in Sheet.Charts)
                    {
                        if (_chartNode != null)
                        {
                            _tvNode = _chartNode.Nodes.Add(_XlsChart.Title);

                            _tvNode.ImageIndex = _xlsChart;
                            _tvNode.SelectedImageIndex = _xlsChart;
                            _tvNode.Tag = _XlsChart;
                            _tvSubNode = _tvNode.Nodes.Add("Series");
                            _tvSubNode.ImageIndex = _xlsSeries;
                            _tvSubNode.SelectedImageIndex = _xlsSeries;

                            foreach (XlsChartSeries _XlsChartSeries in _XlsChart.Series)
                            {
                                _tvNode = _tvSubNode.Nodes.Add(_XlsChartSeries.Title);
                                _tvNode.ImageIndex = _xlsSeries;
                                _tvNode.SelectedImageIndex = _xlsSeries;
                                _tvNode.Tag = _XlsChartSeries;
                            }
                        }
                    }                       
                    _chartNode.Expand();

                    // Cells
                    for (Int32 CellsIndex = 0; CellsIndex < Sheet.Cells.Count; CellsIndex++)
                    {
                        if (_cellNode != null)
                        {
                            XlsCell Cell = Sheet.Cells[CellsIndex];

                            _tvNode = _cellNode.Nodes.Add(Cell.DisplayName);
                            _tvNode.ImageIndex = _xlsCell;
                            _tvNode.SelectedImageIndex = _xlsCell;
                            _tvNode.Tag = Cell;
                        }
                    }
                    _cellNode.ExpandAll();

                    // MergedCells
                    for (Int32 MergedCellsIndex = 0; MergedCellsIndex < Sheet.MergedCells.Count; MergedCellsIndex++)
                    {
                        if (_mergedCellNode != null)
                        {
                            XlsMergedCells _xlsMergedCells = Sheet.MergedCells[MergedCellsIndex];

                            _tvNode = _mergedCellNode.Nodes.Add(_xlsMergedCells.DisplayName);
                            _tvNode.ImageIndex = _xlsMergedCell;
                            _tvNode.SelectedImageIndex = _xlsMergedCell;
                            _tvNode.Tag = _xlsMergedCells;
                        }
                    }
                    _mergedCellNode.ExpandAll();
                }
                finally
                {
                    tvExtensions.EndUpdate(); 
                }         

                // Both column pickers are refilled from the same column list, so they always offer
                // identical choices for the current sheet.
                cbXLSChartCategoryLabelColumn.Items.Clear();
                cbXLSSeriesColumn.Items.Clear();
                foreach (string _Column in QExportCommon.SheetColumnNames(Sheet))
                {
                    cbXLSChartCategoryLabelColumn.Items.Add(_Column);
                    cbXLSSeriesColumn.Items.Add(_Column);
                }
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Saves and restores the previous _loading value instead of forcing false, so it can run
        /// inside an outer loading block. List items and tree children are removed, but the seven
        /// option slots and the five root nodes stay.
        /// </summary>
        private void ClearLists()
        {
            Boolean OldLoading = _loading;

            _loading = true;
            try
            {
                lvFieldFormats.BeginUpdate();
                try
                {
                    lvFieldFormats.Items.Clear();
                }
                finally
                {
                    lvFieldFormats.EndUpdate();
                }
                
                lvStyles.BeginUpdate();
                try
                {
                    lvStyles.Items.Clear();
                }
                finally
                {
                    lvStyles.EndUpdate();
                }

                lvOptions.BeginUpdate();
                try
                {
                    // The seven slots stay and are only unbound. Their Tag is nulled and image 2
                    // is set, so any code reading slot 2's Tag sees null until FillLists runs.
                    for (int i = 0; i < 7; i++)
                    {
                        lvOptions.Items[i].Tag = null;
                        lvOptions.Items[i].ImageIndex = 2;                        
                    }    
                }
                finally
                {
                    lvOptions.EndUpdate();
                }
    
                tvExtensions.BeginUpdate();
                try
                {
                    // Root nodes are checked for null because ShowCurrSheet may run before
                    // InitExtensionsTreeView.
                    if (_hyperlinkNode != null)
                    {
                        _hyperlinkNode.Nodes.Clear();
                    }

                    if (_noteNode != null)
                    {
                        _noteNode.Nodes.Clear();
                    }

                    if (_chartNode != null)
                    {
                        _chartNode.Nodes.Clear();
                    }

                    if (_cellNode != null)
                    {
                        _cellNode.Nodes.Clear();
                    }

                    if (_mergedCellNode != null)
                    {
                        _mergedCellNode.Nodes.Clear();
                    }
                }
                finally
                {
                    tvExtensions.EndUpdate();
                }
            }
            finally
            {
                _loading = OldLoading;
            }
        }

        /// <summary>
        /// Runs only at design time. It collects every component in the designer container that
        /// implements IDbCommand (matched by full interface name), is a DataTable, or is a
        /// ListView, keyed by its site name. The list is emptied first, so repeated calls do not
        /// build up entries.
        /// </summary>
        private void FillExportSourceList()
        {
            if (_designerHost == null)
            {
                return;
            }

            _exportSourceList.Clear();
            foreach (IComponent _Component in _designerHost.Container.Components)            
            {
                if ((_Component.GetType().GetInterface("System.Data.IDbCommand") != null) ||
                    (_Component is DataTable) ||
                    (_Component is ListView))
                {
                    _exportSourceList.Add(_Component.Site.Name, _Component);
                }
            }               
        }

        /// <summary>
        /// Replaces all tree content with five empty root nodes in fixed order. It stores them in
        /// fields so FillLists and ClearLists can add and remove children without searching the
        /// tree.
        /// </summary>
        private void InitExtensionsTreeView()
        {
            tvExtensions.BeginUpdate();
            try
            {
                tvExtensions.Nodes.Clear();
                
                _hyperlinkNode = tvExtensions.Nodes.Add("Hyperlinks");
                _hyperlinkNode.ImageIndex = _xlsHyperlink;
                _hyperlinkNode.SelectedImageIndex = _xlsHyperlink;
                _noteNode = tvExtensions.Nodes.Add("Notes");
                _noteNode.ImageIndex = _xlsNote;
                _noteNode.SelectedImageIndex = _xlsNote;
                _chartNode = tvExtensions.Nodes.Add("Charts");
                _chartNode.ImageIndex = _xlsChart;
                _chartNode.SelectedImageIndex = _xlsChart;
                _cellNode = tvExtensions.Nodes.Add("Cells");
                _cellNode.ImageIndex = _xlsCell;
                _cellNode.SelectedImageIndex = _xlsCell;
                _mergedCellNode = tvExtensions.Nodes.Add("Merged Cells");
                _mergedCellNode.ImageIndex = _xlsMergedCell;
                _mergedCellNode.SelectedImageIndex = _xlsMergedCell;
            }
            finally
            {
                tvExtensions.EndUpdate();
            }
        }       

        private void LoadSheets()
        {
            // The component's file name and its show and print flags are copied into the form
            // before the sheets are listed.
            edFileName.Text = _qExportXLS.FileName;

            chbShowFile.Checked = _qExportXLS.ShowFile;

            chbPrintFile.Checked = _qExportXLS.PrintFile;  

            tvExtensions.BeginUpdate();
            try
            {
                InitExtensionsTreeView();
            }
            finally
            {
                tvExtensions.EndUpdate();
            }

            // The hyperlinks root starts selected. This relies on InitExtensionsTreeView having
            // just set _hyperlinkNode.
            tvExtensions.SelectedNode = _hyperlinkNode;
            
            lvSheets.BeginUpdate();

            _loading = true;
            try
            {
                lvSheets.Items.Clear();                                         

                foreach (XlsSheet Sheet in _qExportXLS.Sheets)
                {
                    // A sheet whose source does not resolve to a component asks
                    // RunQExportSourceList to pick one, but only when design-time candidates
                    // exist. A sheet still without a source gets no list entry yet stays in the
                    // Sheets collection.
                    IComponent sourceComponent = QExportCommon.QExportSourceAsComponent(Sheet.ExportSource, Sheet.Command, Sheet.DataTable, Sheet.ListView);
                    
                    if ((sourceComponent == null) && (_exportSourceList.Count > 0))
                    {
                        sourceComponent = QExportSourceList.RunQExportSourceList(_exportSourceList);
                    }
                    if (sourceComponent != null)
                    {
                        // The item is added to lvSheets before SetSheetExportSource runs. The
                        // second column shows the source's type name, and Tag keeps the sheet for
                        // ShowCurrSheet and the delete methods.
                        ListViewItem _lvItem = new ListViewItem();
                        lvSheets.Items.Add(_lvItem);
                        SetSheetExportSource(Sheet, sourceComponent);
                        _lvItem.SubItems.Add(sourceComponent.GetType().Name);                        
                        _lvItem.ImageIndex = 0;
                        _lvItem.Text = Sheet.Title;
                        _lvItem.Tag = Sheet;
                    }
                }
            }
            finally
            {
                // _loading is lowered before EndUpdate, and both run even if a sheet fails to
                // load.
                _loading = false;

                lvSheets.EndUpdate();
            }
        }
    }
}
