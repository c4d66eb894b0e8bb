/*
 * Event handlers of the XLS export editor form that copy edits from its controls into the export
 * objects kept in list view item Tags. Every sheet-level handler writes only when _currSheet and
 * its Tag exist and the Tag is an XlsSheet. When more than one row of lvSheets is selected, it
 * also passes lvSheets and a matching per-property delegate to QExportCommon.ForAllListViewItems.
 * Numeric boxes commit on Leave, fall back to 0 on bad input, and write the stored number back
 * into the box. Multi-line boxes ignore changes while _loading is set. The color buttons edit the
 * font, border or note returned by the GetCurr helpers.
 */
using System;
using System.Drawing;
using System.Text;
using System.Security;
using System.Windows.Forms;
using System.ComponentModel;

using System.ComponentModel.Design;
using System.Data;

using ZalleVia.Xls;
using ZalleVia.QExport;

using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Forms
{
    public partial class QExportXLSEditor : System.Windows.Forms.Form {
		/// <summary>
		/// Copies the check state into AllowCaptions on the sheet behind _currSheet. It then hands
		/// SheetAllowCaptions to the list helper only when several sheets are selected.
		/// </summary>
		private void chbAllowCaptions_CheckedChanged(object sender, System.EventArgs e)
		{
			// A null _currSheet or Tag means no sheet is being edited, so the click changes no
			// data.
			if (_currSheet != null && _currSheet.Tag != null)
			{
				// The Tag is an object, so the type test guards the cast below; a Tag of any other
				// type is ignored.
				if (_currSheet.Tag is QExport.XLS.XlsSheet)
				{
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).AllowCaptions = chbAllowCaptions.Checked;
                    // With a single selection the direct assignment above is the whole update. The
                    // helper runs only for a multi-selection; both false arguments are passed as
                    // given.
                    if (this.lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetAllowCaptions), false, false);
				}	
			}
		}

        /// <summary>
        /// Same pattern as the captions box: the check state goes to AutoCalcStrType on the current
        /// sheet, then SheetAutoCalcStrType goes to the helper for a multi-selection.
        /// </summary>
        private void chbAutoCalcStrType_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).AutoCalcStrType = chbAutoCalcStrType.Checked;
                    // The count is read after the current sheet has been updated, so the helper
                    // runs with that sheet already holding the new value.
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetAutoCalcStrType), false, false);
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the box, not on each keystroke, so partly typed text is never
        /// parsed.
        /// </summary>
        private void edSkipRecCount_Leave(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    // Convert.ToInt32 throws on text that is not a whole number or is outside the
                    // Int32 range. Any exception here, from parsing or from the setter, leaves
                    // SkipRecCount at 0. For example, "abc" becomes 0.
                    try
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).SkipRecCount = Convert.ToInt32(this.edSkipRecCount.Text);
                    }
                    catch 
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).SkipRecCount = 0;
                    }
                    // Reads the value back from the sheet instead of reusing the typed text, so
                    // the box shows what was really stored.
                    string s = ((QExport.XLS.XlsSheet)_currSheet.Tag).SkipRecCount.ToString();
                    // Writes only when the text differs, so a box already showing the stored
                    // number is left untouched. Example: " 12" parses to 12 and the box is
                    // rewritten to "12"; "007" becomes "7".
                    if (this.edSkipRecCount.Text != s) this.edSkipRecCount.Text = s;
                    // The helper runs after the value is settled, so a multi-selection sees the
                    // parsed number rather than the raw text.
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetSkipRecCount), false, false);
                }
            }
        }

        /// <summary>
        /// Same Leave-parse-fallback-normalize sequence as the skip count, but StartDataCol is a
        /// byte.
        /// </summary>
        private void edStartDataCol_Leave(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    // Convert.ToByte accepts only 0 to 255. "300" overflows and "-1" is rejected,
                    // so both end up as 0 and the box then shows "0".
                    try
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).StartDataCol = Convert.ToByte(this.edStartDataCol.Text);
                    }
                    catch 
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).StartDataCol = 0;
                    }
                    // The text is rebuilt from the stored byte, so a rejected entry visibly resets
                    // to the fallback.
                    string s = ((QExport.XLS.XlsSheet)_currSheet.Tag).StartDataCol.ToString();
                    if (this.edStartDataCol.Text != s) this.edStartDataCol.Text = s;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetStartDataCol), false, false);
                }
            }
        }

        /// <summary>
        /// Commits the export record count on Leave, using the same Int32 parse, fallback to 0 and
        /// write-back as the skip count.
        /// </summary>
        private void edExportRecCount_Leave(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    try
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).ExportRecCount = Convert.ToInt32(this.edExportRecCount.Text);
                    }
                    catch 
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).ExportRecCount = 0;
                    }
                    string s = ((QExport.XLS.XlsSheet)_currSheet.Tag).ExportRecCount.ToString();
                    if (this.edExportRecCount.Text != s) this.edExportRecCount.Text = s;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetExportRecCount), false, false);
                }
            }
        }

        /// <summary>
        /// Commits HeaderRows on Leave; input that cannot be converted gives 0 header rows, which
        /// is then shown in the box.
        /// </summary>
        private void edHeaderRowCount_Leave(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    try
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).HeaderRows = Convert.ToInt32(this.edHeaderRowCount.Text);
                    }
                    catch 
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).HeaderRows = 0;
                    }
                    string s = ((QExport.XLS.XlsSheet)_currSheet.Tag).HeaderRows.ToString();
                    if (this.edHeaderRowCount.Text != s) this.edHeaderRowCount.Text = s;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetHeaderRows), false, false);
                }
            }
        }

         /// <summary>
         /// Copies the whole memo text into the sheet's Header.Text on every change; SheetHeader
         /// goes to the helper for a multi-selection.
         /// </summary>
         private void mmHeader_TextChanged(object sender, System.EventArgs e)
        {
            // While _loading is set, the memo is being filled from data. Returning here keeps that
            // fill from being written back to the sheet or passed to the helper.
            if (_loading)
                return;

            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Header.Text = mmHeader.Text;
                    // Runs on every keystroke, so with several sheets selected the helper is
                    // called once per character typed.
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetHeader), false, false);
                }
            }
        }

        /// <summary>
        /// Commits FooterRows on Leave, with the same parse, fallback to 0 and write-back as
        /// HeaderRows.
        /// </summary>
        private void edFooterRowCount_Leave(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    try
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).FooterRows = Convert.ToInt32(this.edFooterRowCount.Text);
                    }
                    catch 
                    {
                        ((QExport.XLS.XlsSheet)_currSheet.Tag).FooterRows = 0;
                    }
                    string s = ((QExport.XLS.XlsSheet)_currSheet.Tag).FooterRows.ToString();
                    if (this.edFooterRowCount.Text != s) this.edFooterRowCount.Text = s;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetFooterRows), false, false);
                }
            }
        }

        /// <summary>
        /// Footer counterpart of mmHeader_TextChanged, with the same _loading guard and
        /// multi-selection step.
        /// </summary>
        private void mmFooter_TextChanged(object sender, System.EventArgs e)
        {
            if (_loading)
                return;

            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Footer.Text = mmFooter.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetFooter), false, false);
                }
            }
        }

        /// <summary>
        /// Stores the integer format string on the sheet's Formats object as typed. Unlike the memo
        /// handlers, this one has no _loading check.
        /// </summary>
        private void edIntegerFormat_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.IntegerFormat = edIntegerFormat.Text;
                    // Each format box follows this pattern: assign to the current sheet's Formats,
                    // then hand its own delegate to the helper when several sheets are selected.
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetIntegerFormat), false, false);
                }
            }
        }

        private void edFloatFormat_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.FloatFormat = edFloatFormat.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetFloatFormat), false, false);
                }
            }
        }

        private void edDateTimeFormat_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.DateTimeFormat = edDateTimeFormat.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetDateTimeFormat), false, false);
                }
            }
        }

        private void edTimeFormat_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.TimeFormat = edTimeFormat.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetTimeFormat), false, false);
                }
            }
        }

        private void edCurrencyFormat_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.CurrencyFormat = edCurrencyFormat.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetCurrencyFormat), false, false);
                }
            }
        }

        /// <summary>
        /// The true and false text handlers store the words used for boolean values in
        /// Formats.BooleanTrue and Formats.BooleanFalse, one property per box.
        /// </summary>
        private void edBooleanTrue_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.BooleanTrue = edBooleanTrue.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetBooleanTrue), false, false);
                }
            }
        }

        private void edBooleanFalse_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.BooleanFalse = edBooleanFalse.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetBooleanFalse), false, false);
                }
            }
        }

        /// <summary>
        /// Stores Formats.NullString from the box, propagating like the other format boxes.
        /// </summary>
        private void edNullString_TextChanged(object sender, System.EventArgs e)
        {
            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                {
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Formats.NullString = edNullString.Text;
                    if (lvSheets.SelectedItems.Count > 1)
                        ZalleVia.QExport.Common.QExportCommon.ForAllListViewItems(this.lvSheets, 
                            new ZalleVia.QExport.Delegates.ListItemProc(SheetNullString), false, false);
                }
            }
        }

         /// <summary>
         /// Resets the formats of a single selected sheet and reloads the eight format boxes from
         /// the result.
         /// </summary>
         private void btnResetFormats_Click(object sender, System.EventArgs e)
        {
            // Requires exactly one selected row with a Tag. With zero rows, or two or more, the
            // button does nothing.
            if ((lvSheets.SelectedItems.Count == 1) && (lvSheets.SelectedItems[0] != null) && lvSheets.SelectedItems[0].Tag != null)
            {
                if (lvSheets.SelectedItems[0].Tag is QExport.XLS.XlsSheet)
                {
                    ZalleVia.QExport.Base.QExportFormats formats = ((QExport.XLS.XlsSheet)lvSheets.SelectedItems[0].Tag).Formats;
                    // ResetFormats receives the sheet object from the list item, not the Formats
                    // instance. The boxes are refreshed only after this call returns.
                    formats.ResetFormats(lvSheets.SelectedItems[0].Tag);
                    // Assigning Text raises each box's TextChanged handler, which stores the same
                    // value back through _currSheet. Exactly one row is selected, so none of those
                    // handlers reaches the multi-selection helper.
                    edIntegerFormat.Text = formats.IntegerFormat;
                    edFloatFormat.Text = formats.FloatFormat;
                    edDateTimeFormat.Text = formats.DateTimeFormat;
                    edTimeFormat.Text = formats.TimeFormat;
                    edCurrencyFormat.Text = formats.CurrencyFormat;
                    edBooleanTrue.Text = formats.BooleanTrue;
                    edBooleanFalse.Text = formats.BooleanFalse;
                    edNullString.Text = formats.NullString;
                }
            }
        }

        /// <summary>
        /// Copies the memo text to ExportedFields.Text on the current sheet. There is no
        /// multi-selection step, so only one sheet changes.
        /// </summary>
        private void mmExportedFields_TextChanged(object sender, System.EventArgs e)
        {
            if (_loading)
                return;

            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).ExportedFields.Text = mmExportedFields.Text;
            }
        }

        /// <summary>
        /// Writes the caption memo into the sheet's Captions.Text; like the exported-fields memo,
        /// this affects only the current sheet.
        /// </summary>
        private void mmFieldCaptions_TextChanged(object sender, System.EventArgs e)
        {
            if (_loading)
                return;

            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).Captions.Text = mmFieldCaptions.Text;
            }
        }

        /// <summary>
        /// Sets AutoCalcColWidth on the single selected sheet and toggles the width memo to match.
        /// </summary>
        private void chbAutoCalcColWidth_CheckedChanged(object sender, System.EventArgs e)
        {
            // Works from lvSheets.SelectedItems rather than _currSheet, and requires exactly one
            // selected row with a non-null Tag.
            if ((lvSheets.SelectedItems.Count == 1) && (lvSheets.SelectedItems[0] != null) && lvSheets.SelectedItems[0].Tag != null)
            {
                ((QExport.XLS.XlsSheet)lvSheets.SelectedItems[0].Tag).AutoCalcColWidth = chbAutoCalcColWidth.Checked;
                // Manual widths can be typed only while automatic width calculation is off.
                // Checking the box disables mmFieldWidths; clearing it enables the memo again.
                mmFieldWidths.Enabled = !chbAutoCalcColWidth.Checked;
            }
        }

        /// <summary>
        /// Stores the memo text as ColumnsWidth.Text on the current sheet, skipping changes made
        /// while _loading is set.
        /// </summary>
        private void mmFieldWidths_TextChanged(object sender, System.EventArgs e)
        {
            if (_loading)
                return;

            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).ColumnsWidth.Text = mmFieldWidths.Text;
            }
        }

        /// <summary>
        /// Stores the user format memo text as UserFormats.Text on the current sheet, with the same
        /// _loading guard.
        /// </summary>
        private void mmUserFormats_TextChanged(object sender, System.EventArgs e)
        {
            if (_loading)
                return;

            if (_currSheet != null && _currSheet.Tag != null)
            {
                if (_currSheet.Tag is QExport.XLS.XlsSheet)
                    ((QExport.XLS.XlsSheet)_currSheet.Tag).UserFormats.Text = mmUserFormats.Text;
            }
        }

        /// <summary>
        /// After a Yes answer, resets the formats reached through the current format list.
        /// </summary>
        private void btnXLSResetItem_Click(object sender, System.EventArgs e)
        {
            ListView lv = GetCurrFmtList();
            if (lv != null)
            {
                // A No answer leaves everything unchanged; the reset steps below run only after
                // Yes.
                if (MessageBox.Show("All selected item formats will be set default.\n\rWould you like to continue?", "Question",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    SetCurrDefault();
                    // SetCurrDefault runs first, then XLSUpdateItemSetDefault goes to
                    // ForAllListViewCustomItems with a final argument of false.
                    ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(lv, 
                        new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemSetDefault), false, false);
                    // TuneFormats is called last, after both reset steps have finished.
                    TuneFormats();
                }
            }
        }

        /// <summary>
        /// Same sequence as the reset-item button, with a different prompt and a different last
        /// helper argument.
        /// </summary>
        private void btnXLSResetAll_Click(object sender, System.EventArgs e)
        {
            ListView lv = GetCurrFmtList();
            if (lv != null)
            {
                if (MessageBox.Show("All item formats will be set default.\n\rWould you like to continue?", "Question",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    SetCurrDefault();
                    // This helper call is the only code difference from the reset-item button: its
                    // final argument is true instead of false.
                    ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(lv, 
                        new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemSetDefault), false, true);
                    TuneFormats();
                }
            }
        }

        /// <summary>
        /// Edits the color of the font returned by GetCurrFont; a null font means nothing is done.
        /// </summary>
        private void btnFontColor_Click(object sender, System.EventArgs e)
        {
            QExport.XLS.XlsFont font = GetCurrFont();
            if (font != null)
            {
                XlsColor color = font.Color;
                // Opens the XLS color editor with the current color; its return value is treated
                // as the chosen color.
                XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(color);
                // The font, the other list items and the button change only when the returned
                // color differs. Getting back the same color leaves everything as it was.
                if (newColor != color)
                {
                    font.Color = newColor;
                    ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), 
                        new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontColor), false, false);
                    btnFontColor.BackColor = ZalleVia.QExport.Common.QExportCommon.ColorByXLSColor(newColor);
                }
            }
        }

        /// <summary>
        /// Unlike the font handler, the border handlers store and propagate the editor's result
        /// even when it equals the old color.
        /// </summary>
        private void btnBorderTopColor_Click(object sender, System.EventArgs e)
        {
            QExport.XLS.XlsBorders borders = GetCurrBorders();
            if (borders != null)
            {
                XlsColor color = borders.Top.Color;
                XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(color);
                // The new color is stored before ForAllListViewCustomItems receives
                // XLSUpdateItemBorderTopColor, so the helper runs with the border already updated.
                borders.Top.Color = newColor;
                ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), 
                    new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemBorderTopColor), false, false);
                // Invalidate forces the top border combo box to repaint with the new color.
                cbBorderTop.Invalidate();
                // The button's back color is converted from the XlsColor by ColorByXLSColor to
                // show the chosen color.
                btnBorderTopColor.BackColor = ZalleVia.QExport.Common.QExportCommon.ColorByXLSColor(newColor);
            }
        }

        /// <summary>
        /// Bottom-border version of the top-border handler: store, propagate, repaint
        /// cbBorderBottom, recolor the button.
        /// </summary>
        private void btnBorderBottomColor_Click(object sender, System.EventArgs e)
        {
        
            QExport.XLS.XlsBorders borders = GetCurrBorders();
            if (borders != null)
            {
                XlsColor color = borders.Bottom.Color;
                XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(color);
                borders.Bottom.Color = newColor;
                ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), 
                    new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemBorderBottomColor), false, false);
                cbBorderBottom.Invalidate();
                btnBorderBottomColor.BackColor = ZalleVia.QExport.Common.QExportCommon.ColorByXLSColor(newColor);
            }
        }

        /// <summary>
        /// Left-border version; it repaints cbBorderLeft and recolors btnBorderLeftColor.
        /// </summary>
        private void btnBorderLeftColor_Click(object sender, System.EventArgs e)
        {
        
            QExport.XLS.XlsBorders borders = GetCurrBorders();
            if (borders != null)
            {
                XlsColor color = borders.Left.Color;
                XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(color);
                borders.Left.Color = newColor;
                ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), 
                    new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemBorderLeftColor), false, false);
                cbBorderLeft.Invalidate();
                btnBorderLeftColor.BackColor = ZalleVia.QExport.Common.QExportCommon.ColorByXLSColor(newColor);
            }
        }

        /// <summary>
        /// Right-border version, with the same unconditional store and propagation as the other
        /// three sides.
        /// </summary>
        private void btnBorderRightColor_Click(object sender, System.EventArgs e)
        {
            QExport.XLS.XlsBorders borders = GetCurrBorders();
            if (borders != null)
            {
                XlsColor color = borders.Right.Color;
                XlsColor newColor = QExportXLSColorEditor.RunXLSColorEditor(color);
                borders.Right.Color = newColor;
                    ZalleVia.QExport.Common.QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), 
                        new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemBorderRightColor), false, false);
                    cbBorderRight.Invalidate();
                    btnBorderRightColor.BackColor = ZalleVia.QExport.Common.QExportCommon.ColorByXLSColor(newColor);
            }
        }

        /// <summary>
        /// Edits the background color of a note or note-format item through the standard
        /// colorDialog. Nothing is passed to the other list items.
        /// </summary>
        private void btnXLSNoteBackgroundColor_Click(object sender, System.EventArgs e)
        {
            QExport.XLS.XlsCustomItem item = GetCurrFmtItem();
            if (item != null)
            {
                Color startColor = System.Drawing.Color.Black;
                Color newColor = System.Drawing.Color.Black;
                // A note keeps its colors on its Format object, while a note format holds them
                // directly. Any other item type keeps the black start color.
                switch (item.ItemType)
                {
                    case QExport.XLS.XlsItemType.itNoteFormat :
                        startColor = ((QExport.XLS.XlsNoteFormat)item).BackgroundColor;                     	
                        break;
                    case QExport.XLS.XlsItemType.itNote :
                        startColor = ((QExport.XLS.XlsNote)item).Format.BackgroundColor;
                        break;
                }
                // The dialog opens on the item's current color, or on black when the item type is
                // not matched.
                colorDialog.Color = startColor;
                // Cancelling the dialog leaves both the item and the button unchanged.
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    newColor = colorDialog.Color;
                    // Only a changed color is written. Example: a note item whose background was
                    // white and is set to red gets Format.BackgroundColor = red.
                    if (newColor != startColor)
                    {
                        switch (item.ItemType)
                        {
                            case QExport.XLS.XlsItemType.itNoteFormat :
                                ((QExport.XLS.XlsNoteFormat)item).BackgroundColor = newColor;                     	
                                break;
                            case QExport.XLS.XlsItemType.itNote :
                                ((QExport.XLS.XlsNote)item).Format.BackgroundColor = newColor;
                                break;
                        }
                    }
                    // The button is recolored whenever OK is pressed, even if the color is
                    // unchanged or the item type is not matched.
                    btnXLSNoteBackgroundColor.BackColor = newColor;
                }
            }
        }

        /// <summary>
        /// Foreground counterpart of the background handler, with the same type switch, dialog and
        /// write rules.
        /// </summary>
        private void btnXLSNoteForegroundColor_Click(object sender, System.EventArgs e)
        {
            QExport.XLS.XlsCustomItem item = GetCurrFmtItem();
            if (item != null)
            {
                Color startColor = System.Drawing.Color.Black;
                Color newColor = System.Drawing.Color.Black;
                // The switch that reads the start color uses the same two cases as the one that
                // writes, so an unmatched type is never written.
                switch (item.ItemType)
                {
                    case QExport.XLS.XlsItemType.itNoteFormat :
                        startColor = ((QExport.XLS.XlsNoteFormat)item).ForegroundColor;                     	
                        break;
                    case QExport.XLS.XlsItemType.itNote :
                        startColor = ((QExport.XLS.XlsNote)item).Format.ForegroundColor;
                        break;
                }
                colorDialog.Color = startColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    newColor = colorDialog.Color;
                    if (newColor != startColor)
                    {
                        switch (item.ItemType)
                        {
                            case QExport.XLS.XlsItemType.itNoteFormat :
                                ((QExport.XLS.XlsNoteFormat)item).ForegroundColor = newColor;                     	
                                break;
                            case QExport.XLS.XlsItemType.itNote :
                                ((QExport.XLS.XlsNote)item).Format.ForegroundColor = newColor;
                                break;
                        }
                    }
                    btnXLSNoteForegroundColor.BackColor = newColor;
                }
            }
        }


    }
}
