/*
 * A typed list of charts over the shared Collection base, remembering the object it belongs to as
 * its holder.
 */
using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The charts of a sheet.
	/// </summary>
	public class XlsCharts : Collection
	{
		public XlsCharts(object Holder)
		{
			_holder = Holder;
		}

		public XlsChart Add(XlsChart Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsChart this[int Index]
		{
			get { return base[Index] as XlsChart; }
			set { base[Index] = value; }
		}
	}
}
