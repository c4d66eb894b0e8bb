/*
 * Describes one chart series: a title, a choice of range type, a column name and a cell range it
 * owns. Clone gives back a series with the same settings and its own copy of the range.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// One data series of a chart: a source column, or a custom cell range.
	/// </summary>
	public class XlsChartSeries : XlsCustomItem, ICloneable
	{
		private string _title = string.Empty;
		private XlsRangeType _dataRangeType;
		private string _dataColumn = string.Empty;
		private XlsDataRange _dataRange = new XlsDataRange();

		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itSeries; }
		}

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		[DefaultValue(XlsRangeType.rtColumn)]
		public XlsRangeType DataRangeType
		{
			get { return _dataRangeType; }
			set { _dataRangeType = value; }
		}

		[DefaultValue("")]
		public string DataColumn
		{
			get { return _dataColumn; }
			set { _dataColumn = value; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsDataRange DataRange
		{
			get { return _dataRange; }
		}

		public object Clone()
		{
			XlsChartSeries result = new XlsChartSeries();
			result.Tag = Tag;
			result.Title = _title;
			result.DataRangeType = _dataRangeType;
			result.DataColumn = _dataColumn;
			// The range object is cloned so that edits through the copy's DataRange leave the
			// original untouched; the strings and the enum can be shared as they are.
			result._dataRange = (XlsDataRange)_dataRange.Clone();
			return result;
		}
	}
}
