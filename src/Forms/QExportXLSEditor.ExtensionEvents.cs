/*
 * Event handlers for the Excel extensions editor form, which copy what the user enters in the
 * controls into the extension item now selected. Most handlers fetch that item with GetCurrFmtItem
 * and check its ItemType before casting, so a control whose page does not match the selected item
 * leaves the item untouched. Numeric boxes commit on Leave: the text is parsed with Convert, any
 * parse failure stores 0, and the box is rewritten with the value read back from the item. Text
 * boxes and combo boxes write on every change. Tab-page handlers record the selected page index
 * unless _loading is set.
 */
using System;
using System.Windows.Forms;

using ZalleVia.QExport;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.XLS;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Forms
{
	using EventArgs = System.EventArgs;

    /// <summary>
    /// Excel Extensions Editor form
    /// </summary>
    public partial class QExportXLSEditor : Form
    {
        #region Designer Events
        /// <summary>
        /// Opens the colour editor on the current fill's foreground colour and stores whatever
        /// colour it returns. The change is then pushed to every custom item in the current format
        /// list through XLSUpdateItemFillForeground. After that, TuneFormats runs, the pattern
        /// combo box is repainted, and the button's back colour is set to the new colour. Nothing
        /// happens when GetCurrFill returns null.
        /// </summary>
        private void btnFillForeground_Click(object sender, EventArgs e)
        {
            XlsFill fill = GetCurrFill();
            if (fill == null)
                return;

            XlsColor clr = fill.Foreground;
            XlsColor newclr = QExportXLSColorEditor.RunXLSColorEditor(clr);
            fill.Foreground = newclr;

            // The new foreground is already on the fill at this point, so the per-item callback
            // passed here can read it from there.
            QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new XlsCustomItemProc(XLSUpdateItemFillForeground),
                false, false);
            TuneFormats();
            // The pattern combo is invalidated so that it repaints with the new foreground colour.
            cbPattern.Invalidate();
            btnFillForeground.BackColor = QExportCommon.ColorByXLSColor(newclr);
        }
        /// <summary>
        /// Commits the note's column when the box loses focus rather than on every keystroke, so
        /// partly typed text is never parsed. Empty text, non-numeric text and values outside the
        /// Int32 range all throw in Convert.ToInt32 and store 0. For example, "abc" stores 0 and
        /// "99999999999" also stores 0.
        /// </summary>
        private void edXLSNoteCol_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itNote)
                return;

            // The catch covers both FormatException and OverflowException, so every bad input ends
            // up as column 0, never as an error shown to the user.
            try
            {
                ((XlsNote)item).Col = Convert.ToInt32(edXLSNoteCol.Text);
            }
            catch
            {
                ((XlsNote)item).Col = 0;
            }

            // The value is read back from the item instead of from the parsed number, so the box
            // shows what the item actually kept. For example, typing "007" stores 7, the strings
            // differ, and the box is reset to "7".
            string stored = ((XlsNote)item).Col.ToString();
            if (stored != edXLSNoteCol.Text)
                edXLSNoteCol.Text = stored;
        }
        /// <summary>
        /// Row counterpart of the note column handler: the box is parsed on Leave, 0 is stored on
        /// any failure, and the box is rewritten with the stored value when it differs.
        /// </summary>
        private void edXLSNoteRow_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itNote)
                return;

            try
            {
                ((XlsNote)item).Row = Convert.ToInt32(edXLSNoteRow.Text);
            }
            catch
            {
                ((XlsNote)item).Row = 0;
            }

            // Typing " 12 " parses as 12, since Int32 parsing accepts surrounding whitespace, and
            // the box is then normalised to "12".
            string stored = ((XlsNote)item).Row.ToString();
            if (stored != edXLSNoteRow.Text)
                edXLSNoteRow.Text = stored;
        }
        /// <summary>
        /// Copies the whole memo text into the note's Lines on each change. This keeps the item in
        /// step without waiting for Leave.
        /// </summary>
        private void mmXLSNoteLines_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itNote)
                return;

            ((XlsNote)item).Lines.Text = mmXLSNoteLines.Text;
        }
        /// <summary>
        /// Keeps the label and the selected item's transparency in step with the trackbar while it
        /// is dragged.
        /// </summary>
        private void trXLSNoteTransparency_Scroll(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null)
                return;

            // The label is updated before the type switch. For item types other than a note or a
            // note format, only the label changes and no item is written.
            lbXLSNoteTransparency.Text = String.Format("Transparency - {0}%", trXLSNoteTransparency.Value);
            // A note format holds Transparency directly, while a note holds it inside its Format,
            // so each case writes a different path.
            switch (item.ItemType)
            {
                case XlsItemType.itNoteFormat:
                    ((XlsNoteFormat)item).Transparency = (byte)trXLSNoteTransparency.Value;
                    break;
                case XlsItemType.itNote:
                    ((XlsNote)item).Format.Transparency = (byte)trXLSNoteTransparency.Value;
                    break;
            }
        }
        /// <summary>
        /// Applies the strip type chosen in the radio group to the selected sheet. It reads the
        /// sender rather than one fixed button, so it works for any radio button wired to it.
        /// </summary>
        private void rbSTNone_CheckedChanged(object sender, EventArgs e)
        {
            // While the form is loading controls from data, checking a radio button must not write
            // back into the sheet.
            if (_loading)
                return;

            // CheckedChanged fires both for the button being cleared and for the one being set.
            // Only the newly checked button continues, so the sheet is written once per switch.
            if (!(sender as RadioButton).Checked)
                return;

            // The strip type is stored only when exactly one sheet is selected and its Tag holds
            // an XlsSheet. With several sheets or none selected, the choice is not applied to
            // anything.
            if (lvSheets.SelectedItems.Count == 1
                && lvSheets.SelectedItems[0] != null
                && lvSheets.SelectedItems[0].Tag != null
                && lvSheets.SelectedItems[0].Tag is XlsSheet)
            {
                ((XlsSheet)lvSheets.SelectedItems[0].Tag).StripType = Get_gbStripType();
            }
        }
        /// <summary>
        /// Commits the hyperlink's column on Leave. Unparsable or out-of-range text stores 0, and
        /// the box is rewritten with the stored value.
        /// </summary>
        private void edXLSHyperlinkCol_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itHyperlink)
                return;

            try
            {
                ((XlsHyperlink)item).Col = Convert.ToInt32(edXLSHyperlinkCol.Text);
            }
            catch
            {
                ((XlsHyperlink)item).Col = 0;
            }

            string stored = ((XlsHyperlink)item).Col.ToString();
            if (stored != edXLSHyperlinkCol.Text)
                edXLSHyperlinkCol.Text = stored;
        }
        /// <summary>
        /// Commits the hyperlink's row on Leave, following the same parse, fall back to 0 and write
        /// back steps as the column.
        /// </summary>
        private void edXLSHyperlinkRow_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itHyperlink)
                return;

            try
            {
                ((XlsHyperlink)item).Row = Convert.ToInt32(edXLSHyperlinkRow.Text);
            }
            catch
            {
                ((XlsHyperlink)item).Row = 0;
            }

            string stored = ((XlsHyperlink)item).Row.ToString();
            if (stored != edXLSHyperlinkRow.Text)
                edXLSHyperlinkRow.Text = stored;
        }
        /// <summary>
        /// Copies the hyperlink title on every change, with no validation.
        /// </summary>
        private void edXLSHyperlinkTitle_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itHyperlink)
                return;

            ((XlsHyperlink)item).Title = edXLSHyperlinkTitle.Text;
        }
        /// <summary>
        /// Copies the hyperlink target text as typed on every change, with no validation.
        /// </summary>
        private void edXLSHyperlinkTarget_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itHyperlink)
                return;

            ((XlsHyperlink)item).Target = edXLSHyperlinkTarget.Text;
        }
        /// <summary>
        /// Copies the chart title on every change.
        /// </summary>
        private void edXLSChartTitle_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            ((XlsChart)item).Title = edXLSChartTitle.Text;
        }
        /// <summary>
        /// The style is taken from the combo's index, so the combo's items must be listed in the
        /// same order as the XlsChartStyle values.
        /// </summary>
        private void cbXLSChartStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            ((XlsChart)item).Style = (XlsChartStyle)cbXLSChartStyle.SelectedIndex;
        }
        /// <summary>
        /// Mirrors the checkbox straight into the chart's ShowLegend flag.
        /// </summary>
        private void chbXLSChartShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            ((XlsChart)item).ShowLegend = chbXLSChartShowLegend.Checked;
        }
        /// <summary>
        /// Mirrors the checkbox straight into the chart's AutoColor flag.
        /// </summary>
        private void chbXLSChartAutoColor_CheckedChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            ((XlsChart)item).AutoColor = chbXLSChartAutoColor.Checked;
        }
        /// <summary>
        /// Remembers which hyperlink tab page the user selected. Tab changes made while _loading is
        /// set are not recorded.
        /// </summary>
        private void tcXLSHyperlinks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;

            _hyperlinkPageIndex = tcXLSHyperlinks.SelectedIndex;
        }
        /// <summary>
        /// The placement index maps directly onto XlsChartPlacement, so the combo's order must
        /// match that enum. The value goes into AutoPosition whatever the current position type.
        /// </summary>
        private void cbXLSChartPlacement_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            ((XlsChart)item).Position.AutoPosition.Placement = (XlsChartPlacement)cbXLSChartPlacement.SelectedIndex;
        }
        /// <summary>
        /// This one box feeds two different fields depending on the chart's position type. In auto
        /// mode it sets AutoPosition.Left as an Int32. Otherwise it sets CustomPosition.X1 as a
        /// byte.
        /// </summary>
        private void edXLSChartLeft_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            if (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                // In auto mode, any Int32 is accepted. For example, "300" is stored as 300.
                try
                {
                    ((XlsChart)item).Position.AutoPosition.Left = Convert.ToInt32(edXLSChartLeft.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.AutoPosition.Left = 0;
                }

                string stored = ((XlsChart)item).Position.AutoPosition.Left.ToString();
                if (stored != edXLSChartLeft.Text)
                    edXLSChartLeft.Text = stored;
            }
            else
            {
                // In custom mode, Convert.ToByte accepts only 0 to 255. So "300" or "-1" throws
                // OverflowException and stores 0, and the box is then reset to "0".
                try
                {
                    ((XlsChart)item).Position.CustomPosition.X1 = Convert.ToByte(edXLSChartLeft.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.CustomPosition.X1 = 0;
                }

                string stored = ((XlsChart)item).Position.CustomPosition.X1.ToString();
                if (stored != edXLSChartLeft.Text)
                    edXLSChartLeft.Text = stored;
            }
        }
        /// <summary>
        /// In auto mode this box sets AutoPosition.Height. Otherwise it sets CustomPosition.X2 as a
        /// byte, limited to 0 to 255, with 0 stored on any failure.
        /// </summary>
        private void edXLSChartHeight_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            if (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)item).Position.AutoPosition.Height = Convert.ToInt32(edXLSChartHeight.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.AutoPosition.Height = 0;
                }

                string stored = ((XlsChart)item).Position.AutoPosition.Height.ToString();
                if (stored != edXLSChartHeight.Text)
                    edXLSChartHeight.Text = stored;
            }
            else
            {
                // Custom mode writes X2 here; the Width box writes Y2.
                try
                {
                    ((XlsChart)item).Position.CustomPosition.X2 = Convert.ToByte(edXLSChartHeight.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.CustomPosition.X2 = 0;
                }

                string stored = ((XlsChart)item).Position.CustomPosition.X2.ToString();
                if (stored != edXLSChartHeight.Text)
                    edXLSChartHeight.Text = stored;
            }
        }
        /// <summary>
        /// In auto mode this box sets AutoPosition.Top as an Int32. Otherwise it sets
        /// CustomPosition.Y1 as a byte.
        /// </summary>
        private void edXLSChartTop_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            if (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)item).Position.AutoPosition.Top = Convert.ToInt32(edXLSChartTop.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.AutoPosition.Top = 0;
                }

                string stored = ((XlsChart)item).Position.AutoPosition.Top.ToString();
                if (stored != edXLSChartTop.Text)
                    edXLSChartTop.Text = stored;
            }
            else
            {
                // As with the other custom coordinates, text outside 0 to 255 stores 0.
                try
                {
                    ((XlsChart)item).Position.CustomPosition.Y1 = Convert.ToByte(edXLSChartTop.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.CustomPosition.Y1 = 0;
                }

                string stored = ((XlsChart)item).Position.CustomPosition.Y1.ToString();
                if (stored != edXLSChartTop.Text)
                    edXLSChartTop.Text = stored;
            }
        }
        /// <summary>
        /// In auto mode this box sets AutoPosition.Width. Otherwise it sets CustomPosition.Y2 as a
        /// byte, so the box's meaning depends on PositionType at the moment focus leaves.
        /// </summary>
        private void edXLSChartWidth_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            if (((XlsChart)item).Position.PositionType == XlsChartPositionType.cptAuto)
            {
                try
                {
                    ((XlsChart)item).Position.AutoPosition.Width = Convert.ToInt32(edXLSChartWidth.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.AutoPosition.Width = 0;
                }

                string stored = ((XlsChart)item).Position.AutoPosition.Width.ToString();
                if (stored != edXLSChartWidth.Text)
                    edXLSChartWidth.Text = stored;
            }
            else
            {
                // For example, "256" overflows the byte conversion and stores 0, and the box is
                // reset to "0".
                try
                {
                    ((XlsChart)item).Position.CustomPosition.Y2 = Convert.ToByte(edXLSChartWidth.Text);
                }
                catch
                {
                    ((XlsChart)item).Position.CustomPosition.Y2 = 0;
                }

                string stored = ((XlsChart)item).Position.CustomPosition.Y2.ToString();
                if (stored != edXLSChartWidth.Text)
                    edXLSChartWidth.Text = stored;
            }
        }
        /// <summary>
        /// Stores the selected column by its displayed text, not its index, so the chart refers to
        /// the column by name.
        /// </summary>
        private void cbXLSChartCategoryLabelColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            ((XlsChart)item).CategoryLabelsColumn = cbXLSChartCategoryLabelColumn.Text;
        }
        /// <summary>
        /// Sets the first column of the chart's category-label range. The value is a byte, so input
        /// is limited to 0 to 255 and 0 is stored on any failure.
        /// </summary>
        private void edXLSChartCategoryLabelsCol1_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            try
            {
                ((XlsChart)item).CategoryLabels.Col1 = Convert.ToByte(edXLSChartCategoryLabelsCol1.Text);
            }
            catch
            {
                ((XlsChart)item).CategoryLabels.Col1 = 0;
            }

            string stored = ((XlsChart)item).CategoryLabels.Col1.ToString();
            if (stored != edXLSChartCategoryLabelsCol1.Text)
                edXLSChartCategoryLabelsCol1.Text = stored;
        }
        /// <summary>
        /// Sets the second column of the category-label range, with the same byte limit and
        /// write-back.
        /// </summary>
        private void edXLSChartCategoryLabelsCol2_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            try
            {
                ((XlsChart)item).CategoryLabels.Col2 = Convert.ToByte(edXLSChartCategoryLabelsCol2.Text);
            }
            catch
            {
                ((XlsChart)item).CategoryLabels.Col2 = 0;
            }

            string stored = ((XlsChart)item).CategoryLabels.Col2.ToString();
            if (stored != edXLSChartCategoryLabelsCol2.Text)
                edXLSChartCategoryLabelsCol2.Text = stored;
        }
        /// <summary>
        /// Sets the first row of the category-label range, limited to 0 to 255, with the box
        /// normalised to the stored value.
        /// </summary>
        private void edXLSChartCategoryLabelsRow1_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            try
            {
                ((XlsChart)item).CategoryLabels.Row1 = Convert.ToByte(edXLSChartCategoryLabelsRow1.Text);
            }
            catch
            {
                ((XlsChart)item).CategoryLabels.Row1 = 0;
            }

            string stored = ((XlsChart)item).CategoryLabels.Row1.ToString();
            if (stored != edXLSChartCategoryLabelsRow1.Text)
                edXLSChartCategoryLabelsRow1.Text = stored;
        }
        /// <summary>
        /// Sets the second row of the category-label range, with the same byte parsing and 0
        /// fallback.
        /// </summary>
        private void edXLSChartCategoryLabelsRow2_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itChart)
                return;

            try
            {
                ((XlsChart)item).CategoryLabels.Row2 = Convert.ToByte(edXLSChartCategoryLabelsRow2.Text);
            }
            catch
            {
                ((XlsChart)item).CategoryLabels.Row2 = 0;
            }

            string stored = ((XlsChart)item).CategoryLabels.Row2.ToString();
            if (stored != edXLSChartCategoryLabelsRow2.Text)
                edXLSChartCategoryLabelsRow2.Text = stored;
        }
        /// <summary>
        /// Remembers the selected series tab page. The index is not recorded while the form is
        /// loading.
        /// </summary>
        private void tcXLSSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;

            _seriesPageIndex = tcXLSSeries.SelectedIndex;
        }
        /// <summary>
        /// Copies the series title on every change.
        /// </summary>
        private void edXLSSeriesTitle_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itSeries)
                return;

            ((XlsChartSeries)item).Title = edXLSSeriesTitle.Text;
        }
        /// <summary>
        /// Links the series to a data column by the combo's text, not its index.
        /// </summary>
        private void cbXLSSeriesColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itSeries)
                return;

            ((XlsChartSeries)item).DataColumn = cbXLSSeriesColumn.Text;
        }
        /// <summary>
        /// Sets the first column of the series data range as a byte. "abc", "" and values above 255
        /// all store 0.
        /// </summary>
        private void edXLSSeriesDataRangeCol1_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itSeries)
                return;

            try
            {
                ((XlsChartSeries)item).DataRange.Col1 = Convert.ToByte(edXLSSeriesDataRangeCol1.Text);
            }
            catch
            {
                ((XlsChartSeries)item).DataRange.Col1 = 0;
            }

            string stored = ((XlsChartSeries)item).DataRange.Col1.ToString();
            if (stored != edXLSSeriesDataRangeCol1.Text)
                edXLSSeriesDataRangeCol1.Text = stored;
        }
        /// <summary>
        /// Sets the second column of the series data range, parsed as a byte and written back to
        /// the box.
        /// </summary>
        private void edXLSSeriesDataRangeCol2_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itSeries)
                return;

            try
            {
                ((XlsChartSeries)item).DataRange.Col2 = Convert.ToByte(edXLSSeriesDataRangeCol2.Text);
            }
            catch
            {
                ((XlsChartSeries)item).DataRange.Col2 = 0;
            }

            string stored = ((XlsChartSeries)item).DataRange.Col2.ToString();
            if (stored != edXLSSeriesDataRangeCol2.Text)
                edXLSSeriesDataRangeCol2.Text = stored;
        }
        /// <summary>
        /// Sets the first row of the series data range, using the same byte parsing and 0 fallback.
        /// </summary>
        private void edXLSSeriesDataRangeRow1_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itSeries)
                return;

            try
            {
                ((XlsChartSeries)item).DataRange.Row1 = Convert.ToByte(edXLSSeriesDataRangeRow1.Text);
            }
            catch
            {
                ((XlsChartSeries)item).DataRange.Row1 = 0;
            }

            string stored = ((XlsChartSeries)item).DataRange.Row1.ToString();
            if (stored != edXLSSeriesDataRangeRow1.Text)
                edXLSSeriesDataRangeRow1.Text = stored;
        }
        /// <summary>
        /// Sets the second row of the series data range. The box is rewritten only when its text
        /// differs from the stored value.
        /// </summary>
        private void edXLSSeriesDataRangeRow2_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itSeries)
                return;

            try
            {
                ((XlsChartSeries)item).DataRange.Row2 = Convert.ToByte(edXLSSeriesDataRangeRow2.Text);
            }
            catch
            {
                ((XlsChartSeries)item).DataRange.Row2 = 0;
            }

            string stored = ((XlsChartSeries)item).DataRange.Row2.ToString();
            if (stored != edXLSSeriesDataRangeRow2.Text)
                edXLSSeriesDataRangeRow2.Text = stored;
        }
        /// <summary>
        /// Remembers the selected cell tab page. The index is not recorded while the form is
        /// loading.
        /// </summary>
        private void tcXLSCells_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;

            _cellPageIndex = tcXLSCells.SelectedIndex;
        }
        /// <summary>
        /// Commits the cell column on Leave as an Int32, falling back to 0. It then relabels the
        /// selected tree node.
        /// </summary>
        private void edXLSCellCol_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itCell)
                return;

            try
            {
                ((XlsCell)item).Col = Convert.ToInt32(edXLSCellCol.Text);
            }
            catch
            {
                ((XlsCell)item).Col = 0;
            }

            string stored = ((XlsCell)item).Col.ToString();
            if (stored != edXLSCellCol.Text)
                edXLSCellCol.Text = stored;

            // The node text is refreshed after the assignment, so it reflects the new column
            // through DisplayName. It is skipped when no node is selected.
            if (tvExtensions.SelectedNode != null)
                tvExtensions.SelectedNode.Text = ((XlsCell)item).DisplayName;
        }
        /// <summary>
        /// Commits the cell row on Leave as an Int32, with 0 stored on failure. It then updates the
        /// selected tree node's text from DisplayName.
        /// </summary>
        private void edXLSCellRow_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itCell)
                return;

            try
            {
                ((XlsCell)item).Row = Convert.ToInt32(edXLSCellRow.Text);
            }
            catch
            {
                ((XlsCell)item).Row = 0;
            }

            string stored = ((XlsCell)item).Row.ToString();
            if (stored != edXLSCellRow.Text)
                edXLSCellRow.Text = stored;

            if (tvExtensions.SelectedNode != null)
                tvExtensions.SelectedNode.Text = ((XlsCell)item).DisplayName;
        }
        /// <summary>
        /// The cell type comes from the combo index, so the combo's items must follow the
        /// XlsCellType order.
        /// </summary>
        private void cbXLSCellType_SelectedIndexChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itCell)
                return;

            ((XlsCell)item).CellType = (XlsCellType)cbXLSCellType.SelectedIndex;
        }
        /// <summary>
        /// Copies the cell value text on every change, without checking it against the cell type.
        /// </summary>
        private void edXLSCellValue_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itCell)
                return;

            ((XlsCell)item).Value = edXLSCellValue.Text;
        }
        /// <summary>
        /// Stores the date/time format string exactly as typed.
        /// </summary>
        private void edXLSCellDateTimeFormat_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itCell)
                return;

            ((XlsCell)item).DateTimeFormat = edXLSCellDateTimeFormat.Text;
        }
        /// <summary>
        /// Stores the numeric format string exactly as typed.
        /// </summary>
        private void edXLSCellNumericFormat_TextChanged(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itCell)
                return;

            ((XlsCell)item).NumericFormat = edXLSCellNumericFormat.Text;
        }
        /// <summary>
        /// Remembers the selected merged-cells tab page. The index is not recorded while the form
        /// is loading.
        /// </summary>
        private void tcXLSMergedCells_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;

            _mergedCellPageIndex = tcXLSMergedCells.SelectedIndex;
        }
        /// <summary>
        /// Commits the first column of the merged range as an Int32, with 0 stored on failure. No
        /// check is made against LastCol.
        /// </summary>
        private void edXLSMergedCellsFirstCol_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itMergedCells)
                return;

            try
            {
                ((XlsMergedCells)item).FirstCol = Convert.ToInt32(edXLSMergedCellsFirstCol.Text);
            }
            catch
            {
                ((XlsMergedCells)item).FirstCol = 0;
            }

            string stored = ((XlsMergedCells)item).FirstCol.ToString();
            if (stored != edXLSMergedCellsFirstCol.Text)
                edXLSMergedCellsFirstCol.Text = stored;

            // The tree node is relabelled from DisplayName after the new bound is stored.
            if (tvExtensions.SelectedNode != null)
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)item).DisplayName;
        }
        /// <summary>
        /// Commits the first row of the merged range on Leave, then refreshes the selected node's
        /// label.
        /// </summary>
        private void edXLSMergedCellsFirstRow_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itMergedCells)
                return;

            try
            {
                ((XlsMergedCells)item).FirstRow = Convert.ToInt32(edXLSMergedCellsFirstRow.Text);
            }
            catch
            {
                ((XlsMergedCells)item).FirstRow = 0;
            }

            string stored = ((XlsMergedCells)item).FirstRow.ToString();
            if (stored != edXLSMergedCellsFirstRow.Text)
                edXLSMergedCellsFirstRow.Text = stored;

            if (tvExtensions.SelectedNode != null)
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)item).DisplayName;
        }
        /// <summary>
        /// Commits the last column of the merged range. Bad text stores 0 and the box shows the
        /// stored value.
        /// </summary>
        private void edXLSMergedCellsLastCol_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itMergedCells)
                return;

            try
            {
                ((XlsMergedCells)item).LastCol = Convert.ToInt32(edXLSMergedCellsLastCol.Text);
            }
            catch
            {
                ((XlsMergedCells)item).LastCol = 0;
            }

            string stored = ((XlsMergedCells)item).LastCol.ToString();
            if (stored != edXLSMergedCellsLastCol.Text)
                edXLSMergedCellsLastCol.Text = stored;

            if (tvExtensions.SelectedNode != null)
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)item).DisplayName;
        }
        /// <summary>
        /// Commits the last row of the merged range, normalises the box, and updates the selected
        /// tree node's text from DisplayName.
        /// </summary>
        private void edXLSMergedCellsLastRow_Leave(object sender, EventArgs e)
        {
            XlsCustomItem item = GetCurrFmtItem();
            if (item == null || item.ItemType != XlsItemType.itMergedCells)
                return;

            try
            {
                ((XlsMergedCells)item).LastRow = Convert.ToInt32(edXLSMergedCellsLastRow.Text);
            }
            catch
            {
                ((XlsMergedCells)item).LastRow = 0;
            }

            string stored = ((XlsMergedCells)item).LastRow.ToString();
            if (stored != edXLSMergedCellsLastRow.Text)
                edXLSMergedCellsLastRow.Text = stored;

            if (tvExtensions.SelectedNode != null)
                tvExtensions.SelectedNode.Text = ((XlsMergedCells)item).DisplayName;
        }

        #endregion Designer Events
    }
}
