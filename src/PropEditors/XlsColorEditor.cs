using System;
using System.ComponentModel;
using System.Drawing.Design;

using ZalleVia.QExport.Forms;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// Edits an XlsColor in the property grid with the palette dialog.
	/// </summary>
	internal class XlsColorEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return QExportXLSColorEditor.RunXLSColorEditor((XlsColor)value);
		}
	}
}
