/*
 * A designer collection editor for spreadsheet cells that copies source settings from the object
 * being edited into the cells. SetSourceProps looks at Context.Instance. If it is a QExportXLS or
 * an XlsSheet, it copies ExportSource, Command, DataTable and ListView into both the cell and the
 * cell's Format. It also copies that owner's Formats date/time format, float format and culture
 * name into the cell. With no context, or with any other kind of instance, the cell is left
 * unchanged. Both CreateInstance and GetItems run every cell through it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZalleVia.QExport.CollectionEditors
{
    internal class XlsCellsCollectionEditor : System.ComponentModel.Design.CollectionEditor
    {

        public XlsCellsCollectionEditor(Type Type)
            : base(Type)
		{
		}

        /// <summary>
        /// The cell and its Format each hold their own source fields, so both must be set.
        /// Formats.FloatFormat ends up in the cell's NumericFormat.
        /// </summary>
        private void SetSourceProps(ITypeDescriptorContext Context, QExport.XLS.XlsCell Cell)
        {
            if ((Context != null) && (Context.Instance != null))
			{
                if (Context.Instance is ZalleVia.QExport.XLS.QExportXLS)
				{
                    Cell.ExportSource = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).ExportSource;
                    Cell.Format.ExportSource = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).ExportSource;
                    Cell.Command = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).Command;
                    Cell.Format.Command = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).Command;
                    Cell.DataTable = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).DataTable;
                    Cell.Format.DataTable = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).DataTable;
                    Cell.ListView = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).ListView;
                    Cell.Format.ListView = (Context.Instance as ZalleVia.QExport.XLS.QExportXLS).ListView;
                    Cell.DateTimeFormat = ((Context.Instance as ZalleVia.QExport.XLS.QExportXLS).Formats).DateTimeFormat;
                    Cell.NumericFormat = ((Context.Instance as ZalleVia.QExport.XLS.QExportXLS).Formats).FloatFormat;
                    Cell.CultureName = ((Context.Instance as ZalleVia.QExport.XLS.QExportXLS).Formats).CultureName;
                }
                else if (Context.Instance is ZalleVia.QExport.XLS.XlsSheet)
                {
                    Cell.ExportSource = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).ExportSource;
                    Cell.Format.ExportSource = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).ExportSource;
                    Cell.Command = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).Command;
                    Cell.Format.Command = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).Command;
                    Cell.DataTable = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).DataTable;
                    Cell.Format.DataTable = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).DataTable;
                    Cell.ListView = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).ListView;
                    Cell.Format.ListView = (Context.Instance as ZalleVia.QExport.XLS.XlsSheet).ListView;
                    Cell.DateTimeFormat = ((Context.Instance as ZalleVia.QExport.XLS.XlsSheet).Formats).DateTimeFormat;
                    Cell.NumericFormat = ((Context.Instance as ZalleVia.QExport.XLS.XlsSheet).Formats).FloatFormat;
                    Cell.CultureName = ((Context.Instance as ZalleVia.QExport.XLS.XlsSheet).Formats).CultureName;
                }
			}
        }

        protected override object CreateInstance(Type itemType)
        {
            // A newly created cell gets its source settings here, before the editor shows it, so
            // it starts out matching its exporter or sheet.
            QExport.XLS.XlsCell res = base.CreateInstance(itemType) as QExport.XLS.XlsCell;
            SetSourceProps(Context, res);
            return res;
        }

        /// <summary>
        /// Runs when the editor reads the collection. It refreshes every existing cell first, so
        /// cells added earlier pick up any source or format change made on the owner since then.
        /// </summary>
        protected override object[] GetItems(object editValue)
        {
            if ((editValue != null) && (editValue is QExport.XLS.XlsCells))
            {
                foreach (QExport.XLS.XlsCell cell in (editValue as QExport.XLS.XlsCells))
                    SetSourceProps(Context, cell);
            }
            return base.GetItems(editValue);
        }
    }
}
