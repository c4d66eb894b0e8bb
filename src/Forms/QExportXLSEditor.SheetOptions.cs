/*
 * Copies one setting from the current format item or current sheet onto other items or sheets, so
 * that an edit in the editor can be applied to several targets at once. Each XLSUpdateItem* method
 * gets the current item from GetCurrFmtItem and leaves that item unchanged. It copies only between
 * compatible kinds: hyperlink to hyperlink, or format and field format to either of those two.
 * Each Sheet* method reads the XlsSheet stored in a list item's Tag and copies from the sheet
 * behind _currSheet, but only onto list items that are selected. SheetDeleteSelected removes
 * sheets from both _qExportXLS.Sheets and the list, and the Tune* methods enable controls based on
 * the current selection and radio buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using ZalleVia.QExport;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Common;
using ZalleVia.Xls.Common;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.Form
	{
		#region updates

	    /// <summary>
	    /// Copies the left border color from the current format item onto Item. If the two items
	    /// are of mismatched kinds, for example a hyperlink and a format, nothing is copied.
	    /// </summary>
	    private void XLSUpdateItemBorderLeftColor(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			// Item is the source itself, so there is nothing to copy.
			if (Item == fmt)
				return;
		    switch (Item.ItemType)
		    {
				case XlsItemType.itHyperlink:
					// This kind check guards the cast of fmt below, because fmt can be of any
					// kind.
					if (fmt.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink) Item).Format.Borders.Left.Color = ((XlsHyperlink) fmt).Format.Borders.Left.Color;
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				    // Both itFormat and itFieldFormat are cast to XlsFormat, so a field format can
				    // take the value from a plain format and the reverse.
				    if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
						((XlsFormat)Item).Borders.Left.Color = ((XlsFormat)fmt).Borders.Left.Color;
				    break;
		    }
	    }

	    /// <summary>
	    /// Copies the right border style, not its color, from the current format item.
	    /// </summary>
	    private void XLSUpdateItemBorderRight(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			if (Item == fmt)
				return;
		    switch (Item.ItemType)
		    {
				case XlsItemType.itHyperlink:
					if (fmt.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink) Item).Format.Borders.Right.Style = ((XlsHyperlink) fmt).Format.Borders.Right.Style;
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				    if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
						((XlsFormat)Item).Borders.Right.Style = ((XlsFormat)fmt).Borders.Right.Style;
				    break;
		    }
	    }

	    /// <summary>
	    /// Copies the right border color under the same kind rules as the left-color method.
	    /// </summary>
	    private void XLSUpdateItemBorderRightColor(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			if (Item == fmt)
				return;
		    switch (Item.ItemType)
		    {
				case XlsItemType.itHyperlink:
					if (fmt.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink) Item).Format.Borders.Right.Color = ((XlsHyperlink) fmt).Format.Borders.Right.Color;
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				    if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
					    ((XlsFormat)Item).Borders.Right.Color = ((XlsFormat)fmt).Borders.Right.Color;
				    break;
		    }
	    }

	    /// <summary>
	    /// Copies the fill pattern. A hyperlink's fill is reached through its Format, while a
	    /// format's fill is reached directly.
	    /// </summary>
	    private void XLSUpdateItemFillPattern(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			if (Item == fmt)
				return;
		    switch (Item.ItemType)
		    {
				case XlsItemType.itHyperlink:
					if (fmt.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink) Item).Format.Fill.Pattern = ((XlsHyperlink) fmt).Format.Fill.Pattern;
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				    if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
					    ((XlsFormat)Item).Fill.Pattern = ((XlsFormat)fmt).Fill.Pattern;
				    break;
		    }
	    }

	    /// <summary>
	    /// Copies the fill background color under the same kind rules.
	    /// </summary>
	    private void XLSUpdateItemFillBackground(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			if (Item == fmt)
				return;
		    switch (Item.ItemType)
		    {
				case XlsItemType.itHyperlink:
					if (fmt.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink) Item).Format.Fill.Background = ((XlsHyperlink) fmt).Format.Fill.Background;
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				    if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
					    ((XlsFormat)Item).Fill.Background = ((XlsFormat)fmt).Fill.Background;
				    break;
		    }
	    }

	    /// <summary>
	    /// Copies the fill foreground color under the same kind rules.
	    /// </summary>
	    private void XLSUpdateItemFillForeground(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			if (Item == fmt)
				return;
		    switch (Item.ItemType)
		    {
				case XlsItemType.itHyperlink:
					if (fmt.ItemType == XlsItemType.itHyperlink)
						((XlsHyperlink) Item).Format.Fill.Foreground = ((XlsHyperlink) fmt).Format.Fill.Foreground;
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
				    if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
					    ((XlsFormat)Item).Fill.Foreground = ((XlsFormat)fmt).Fill.Foreground;
				    break;
		    }
	    }

	    /// <summary>
	    /// Copies Aggregate, which this code reads only on XlsFieldFormat. A plain format on either
	    /// side makes the method return without any change.
	    /// </summary>
	    private void XLSUpdateItemAggregate(XlsCustomItem Item) 
		{
			XlsCustomItem fmt = GetCurrFmtItem();
			if (Item == fmt)
				return;
		    if ((Item.ItemType != XlsItemType.itFieldFormat) || (fmt.ItemType != XlsItemType.itFieldFormat))
			    return;
		    ((XlsFieldFormat) Item).Aggregate = ((XlsFieldFormat) fmt).Aggregate;
	    }

	    /// <summary>
	    /// Resets Item to its defaults. There is no Item == fmt check here, so the current item
	    /// itself is reset as well. The kind of fmt still has to match, which limits which items
	    /// are affected.
	    /// </summary>
	    private void XLSUpdateItemSetDefault(XlsCustomItem Item) 
		{
		    XlsCustomItem fmt = GetCurrFmtItem();
			switch (Item.ItemType)
			{
				case XlsItemType.itNoteFormat:
					if (fmt.ItemType == XlsItemType.itNoteFormat)
						((XlsNoteFormat)Item).SetDefault();
					break;
				case XlsItemType.itFormat:
				case XlsItemType.itFieldFormat:
			        if ((fmt.ItemType == XlsItemType.itFormat) || (fmt.ItemType == XlsItemType.itFieldFormat))
			    	{
						((XlsFormat)Item).SetDefault();
						// After the reset, the int Tag chooses extra styling. Tag 2 adds bold, Tag
						// 6 sets a blue font with a single underline, and any other Tag keeps the
						// plain defaults.
						switch (Item.Tag)
						{
							case 2:
								QExportCommon.XLSCustomFormatEditFontStyle(Item, XlsFontStyle.xfsBold, true);
								break;
							case 6:
								((XlsFormat) Item).Font.Color = XlsColor.clBlue;
								((XlsFormat) Item).Font.Underline = XlsFontUnderline.fulSingle;
								break;
						}
			    	}
				    break;
				// For a hyperlink, only its Format sub-object is reset.
				case XlsItemType.itHyperlink:
					if (fmt.ItemType == XlsItemType.itHyperlink)
			    		((XlsHyperlink)Item).Format.SetDefault();
				    break;
				// For a note, only its Format is reset. An itNoteFormat item is instead reset as a
				// whole in the first case.
				case XlsItemType.itNote:
					if (fmt.ItemType == XlsItemType.itNote)
			    		((XlsNote)Item).Format.SetDefault();
				    break;
			}
	    }

	    /// <summary>
	    /// Each Sheet* method copies one XlsSheet property from the sheet behind _currSheet onto
	    /// the sheet in Item.Tag. Item must be selected and must be a different ListViewItem from
	    /// _currSheet.
	    /// </summary>
	    private void SheetAllowCaptions(ListViewItem Item) 
	    {
	        // This compares ListViewItem references, not sheets, so the current row never copies
	        // onto itself.
	        if (Item.Selected && (Item != _currSheet) )
	            ((XlsSheet) Item.Tag).AllowCaptions = ((XlsSheet) _currSheet.Tag).AllowCaptions;
	    }

	    /// <summary>
	    /// Copies AutoCalcStrType under the same selection rule.
	    /// </summary>
	    private void SheetAutoCalcStrType(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
	            ((XlsSheet) Item.Tag).AutoCalcStrType = ((XlsSheet) _currSheet.Tag).AutoCalcStrType;
	    }

	    /// <summary>
	    /// Copies SkipRecCount under the same selection rule.
	    /// </summary>
	    private void SheetSkipRecCount(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).SkipRecCount = ((XlsSheet) _currSheet.Tag).SkipRecCount;
	    }

	    /// <summary>
	    /// Copies ExportRecCount, whose edit box TuneExportRecCount enables.
	    /// </summary>
	    private void SheetExportRecCount(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).ExportRecCount = ((XlsSheet) _currSheet.Tag).ExportRecCount;
	    }

	    /// <summary>
	    /// Copies StartDataCol under the same selection rule.
	    /// </summary>
	    private void SheetStartDataCol(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).StartDataCol = ((XlsSheet) _currSheet.Tag).StartDataCol;
	    }

	    /// <summary>
	    /// Copies HeaderRows, the count whose edit box TuneHeader enables.
	    /// </summary>
	    private void SheetHeaderRows(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).HeaderRows = ((XlsSheet) _currSheet.Tag).HeaderRows;
	    }

	    /// <summary>
	    /// Copies the Header value itself under the same selection rule.
	    /// </summary>
	    private void SheetHeader(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Header = ((XlsSheet) _currSheet.Tag).Header;
	    }

	    /// <summary>
	    /// Copies FooterRows, the count whose edit box TuneFooter enables.
	    /// </summary>
	    private void SheetFooterRows(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).FooterRows = ((XlsSheet) _currSheet.Tag).FooterRows;
	    }

	    private void SheetFooter(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Footer = ((XlsSheet) _currSheet.Tag).Footer;
	    }

	    /// <summary>
	    /// Copies IntegerFormat; this and the methods below copy values from the sheet's Formats
	    /// sub-object.
	    /// </summary>
	    private void SheetIntegerFormat(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.IntegerFormat = ((XlsSheet) _currSheet.Tag).Formats.IntegerFormat;	    
	    }

	    private void SheetFloatFormat(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.FloatFormat = ((XlsSheet) _currSheet.Tag).Formats.FloatFormat;	    
	    }

	    private void SheetTimeFormat(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.TimeFormat = ((XlsSheet) _currSheet.Tag).Formats.TimeFormat;	    
	    }

	    private void SheetDateTimeFormat(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.DateTimeFormat = ((XlsSheet) _currSheet.Tag).Formats.DateTimeFormat;	    
	    }

	    private void SheetCurrencyFormat(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.CurrencyFormat = ((XlsSheet) _currSheet.Tag).Formats.CurrencyFormat;	    
	    }

	    /// <summary>
	    /// Copies the BooleanTrue value of the Formats sub-object.
	    /// </summary>
	    private void SheetBooleanTrue(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.BooleanTrue = ((XlsSheet) _currSheet.Tag).Formats.BooleanTrue;	    
	    }

	    private void SheetBooleanFalse(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.BooleanFalse = ((XlsSheet) _currSheet.Tag).Formats.BooleanFalse;	    
	    }

	    /// <summary>
	    /// Copies the NullString value of the Formats sub-object.
	    /// </summary>
	    private void SheetNullString(ListViewItem Item) 
	    {
	        if (Item.Selected && (Item != _currSheet) )
			    ((XlsSheet) Item.Tag).Formats.NullString = ((XlsSheet) _currSheet.Tag).Formats.NullString;	    
	    }

	    #endregion

	    #region Sheet manipulation methods

	    /// <summary>
	    /// Deletes the sheet behind Item when Item is selected and its Tag holds an XlsSheet. Other
	    /// items are left alone.
	    /// </summary>
	    private void SheetDeleteSelected(ListViewItem Item) 
		{
	        if ((Item.Selected) && (Item.Tag != null) && (Item.Tag is XlsSheet))
	        {
	            XlsSheet sheet = (XlsSheet) Item.Tag;
	            // The Contains check skips the Remove call when the sheet is not in the
	            // collection. The list row is removed in either case.
	            if (_qExportXLS.Sheets.Contains(sheet))
	            	_qExportXLS.Sheets.Remove(sheet);
	            Item.Remove();
	        }
	    }

	    #endregion

		#region procedures

		/// <summary>
		/// Edit and Delete are enabled only when exactly one sheet row is selected. Up and Down
		/// also depend on where that row sits in the list.
		/// </summary>
		private void TuneSheetButtons()
		{
			tbbSheetEdit.Enabled = (lvSheets.SelectedItems.Count == 1) && (lvSheets.SelectedItems[0] != null);
			tbbSheetDel.Enabled = tbbSheetEdit.Enabled;
			// Because of the && short-circuit, SelectedItems[0] is read only when exactly one row
			// is selected, so an empty selection never indexes the collection. For example, with 3
			// rows and index 2 selected, Up is enabled because 2 > 0, and Down is disabled because
			// 2 < 2 is false.
			tbbSheetUp.Enabled = tbbSheetEdit.Enabled && (lvSheets.SelectedItems[0].Index > 0);
			tbbSheetDown.Enabled = tbbSheetEdit.Enabled && (lvSheets.SelectedItems[0].Index < lvSheets.Items.Count - 1);
		}

		private void TuneExportRecCount()
		{
			// The record-count box and its label are usable only while rbExportOnly is checked.
			edExportRecCount.Enabled = rbExportOnly.Checked;
			lbExportRecCount_02.Enabled = rbExportOnly.Checked;
		}

		private void TuneHeader()
		{
			// The header row count can be edited only while rbOnlyHeaderRows is checked.
			edHeaderRowCount.Enabled = rbOnlyHeaderRows.Checked;
			lbHeaderRowCount_02.Enabled = rbOnlyHeaderRows.Checked;
		}

		private void TuneFooter()
		{
			// The footer row count can be edited only while rbOnlyFooterRows is checked.
			edFooterRowCount.Enabled = rbOnlyFooterRows.Checked;
			lbFooterRowCount_02.Enabled = rbOnlyFooterRows.Checked;
		}

		#endregion
	}
}
