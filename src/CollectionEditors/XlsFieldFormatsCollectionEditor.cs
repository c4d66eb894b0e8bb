/*
 * A design-time collection editor for field formats that stamps the source of the object being
 * edited onto those formats. Whenever it creates a new item, or loads the items of an existing
 * collection, it copies ExportSource, Command, DataTable and ListView from the context instance.
 * Only a QExportXLS or an XlsSheet instance supplies these values; any other instance, or no
 * context at all, leaves the items as they are.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZalleVia.QExport.CollectionEditors
{
	internal class XlsFieldFormatsCollectionEditor : CollectionEditor
	{
		public XlsFieldFormatsCollectionEditor(Type Type) : base(Type)
		{
		}

		private void SetSourceProps(ITypeDescriptorContext Context, XLS.XlsFieldFormat Format)
		{
			if (Context != null && Context.Instance != null)
			{
				if (Context.Instance is XLS.QExportXLS)
				{
					Format.ExportSource = (Context.Instance as XLS.QExportXLS).ExportSource;
					Format.Command = (Context.Instance as XLS.QExportXLS).Command;
					Format.DataTable = (Context.Instance as XLS.QExportXLS).DataTable;
					Format.ListView = (Context.Instance as XLS.QExportXLS).ListView;
				}
				else if (Context.Instance is XLS.XlsSheet)
				{
					Format.ExportSource = (Context.Instance as XLS.XlsSheet).ExportSource;
					Format.Command = (Context.Instance as XLS.XlsSheet).Command;
					Format.DataTable = (Context.Instance as XLS.XlsSheet).DataTable;
					Format.ListView = (Context.Instance as XLS.XlsSheet).ListView;
				}
			}
		}

		protected override object CreateInstance(Type itemType)
		{
			XLS.XlsFieldFormat f = base.CreateInstance(itemType) as XLS.XlsFieldFormat;
			SetSourceProps(this.Context, f);
			return f;
		}

		protected override object[] GetItems(object editValue)
		{
			// Existing items are refreshed before the base editor lists them; a value that is not
			// XlsFieldFormats is passed on unchanged.
			if (editValue != null && editValue is XLS.XlsFieldFormats)
			{
				foreach (XLS.XlsFieldFormat f in (editValue as XLS.XlsFieldFormats))
				{
					SetSourceProps(this.Context, f);
				}
			}
			return base.GetItems(editValue);
		}
	}
}
