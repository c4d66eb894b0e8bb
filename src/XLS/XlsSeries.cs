/*
 * Keeps a chart's series in the base Collection and hands them back typed as XlsChartSeries.
 */
using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The series of a chart.
	/// </summary>
	public class XlsSeries : Collection
	{
		public XlsSeries(object Holder)
		{
			_holder = Holder;
		}

		public XlsChartSeries Add(XlsChartSeries Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsChartSeries this[int Index]
		{
			// The as cast yields null for an item of another type instead of throwing.
			get { return base[Index] as XlsChartSeries; }
			set { base[Index] = value; }
		}
	}
}
