/*
 * A designer collection editor for spreadsheet pictures that names each new picture. When the
 * collection belongs to a QExportXLS, it tries Picture_0, Picture_1 and so on, taking the first
 * name for which Find returns false.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZalleVia.QExport.CollectionEditors
{
	 internal class XlsPicturesCollectionEditor : System.ComponentModel.Design.CollectionEditor
	{

		public XlsPicturesCollectionEditor(Type Type) : base(Type)
		{
		}

		protected override object CreateInstance(Type itemType) 
		{
			QExport.XLS.XlsPicture res = base.CreateInstance(itemType) as QExport.XLS.XlsPicture;
			if ((Context != null) && (Context.Instance != null))
			{
				if (Context.Instance is ZalleVia.QExport.XLS.QExportXLS)
				{
					int i = 0;
					int index = 0;
					// Example: with Picture_0 and Picture_1 present, i stops at 2 and the name is
					// Picture_2.
					while ((Context.Instance as ZalleVia.QExport.XLS.QExportXLS).Pictures.Find(string.Format("Picture_{0}", i), ref index))
						i++;
					res.Name = string.Format("Picture_{0}", i);
				}
			}
			return res;
		}

    }
}
