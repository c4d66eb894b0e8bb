using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The column formats of a sheet, one per source field.
	/// </summary>
	public class XlsFieldFormats : Collection
	{
		public XlsFieldFormats(object Holder)
		{
			_holder = Holder;
		}

		public XlsFieldFormat Add(XlsFieldFormat Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsFieldFormat this[int Index]
		{
			get { return base[Index] as XlsFieldFormat; }
			set { base[Index] = value; }
		}
	}
}
