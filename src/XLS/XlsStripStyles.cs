using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The formats that alternate over a sheet's data rows or columns, in order.
	/// </summary>
	public class XlsStripStyles : Collection
	{
		public XlsStripStyles(object Holder)
		{
			_holder = Holder;
		}

		public XlsStripStyle Add(XlsStripStyle Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsStripStyle this[int Index]
		{
			get { return base[Index] as XlsStripStyle; }
			set { base[Index] = value; }
		}
	}
}
