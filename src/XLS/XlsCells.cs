using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The cells a sheet writes besides its data.
	/// </summary>
	public class XlsCells : Collection
	{
		public XlsCells(object Holder)
		{
			_holder = Holder;
		}

		public XlsCell Add(XlsCell Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsCell this[int Index]
		{
			get { return base[Index] as XlsCell; }
			set { base[Index] = value; }
		}
	}
}
