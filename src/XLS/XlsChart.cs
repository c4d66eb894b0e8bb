/*
 * Describes a chart placed on a sheet and can produce an independent copy of it. The chart owns
 * three nested objects: its position, its category label range and its series collection. They are
 * created with the chart, exposed through read-only properties and replaced only inside Clone. The
 * series collection is given the chart as its holder. Clone copies the scalar settings through the
 * setters and replaces each nested object with a clone, so edits to the copy do not reach the
 * original.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// A chart on a sheet: its style, legend, position, category labels and series.
	/// </summary>
	public class XlsChart : XlsCustomItem, ICloneable
	{
		#region Vars
		private string _title = string.Empty;
		private XlsChartStyle _style;
		private XlsChartLegendPlacement _legendPlacement;
		private bool _showLegend;
		private bool _autoColor;
		private XlsChartPosition _position = new XlsChartPosition();
		private XlsRangeType _categoryLabelsType;
		private string _categoryLabelsColumn = string.Empty;
		private XlsDataRange _categoryLabels = new XlsDataRange();
		private XlsSeries _series;
		#endregion

		/// <summary>
		/// Created here rather than in the field list because a field initializer cannot refer to
		/// this, and the collection needs the chart as its holder.
		/// </summary>
		public XlsChart()
		{
			_series = new XlsSeries(this);
		}

		#region Properties
		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itChart; }
		}

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		[DefaultValue(XlsChartStyle.xcsColumn)]
		public XlsChartStyle Style
		{
			get { return _style; }
			set { _style = value; }
		}

		[DefaultValue(XlsChartLegendPlacement.clpBottom)]
		public XlsChartLegendPlacement LegendPlacement
		{
			get { return _legendPlacement; }
			set { _legendPlacement = value; }
		}

		[DefaultValue(false)]
		public bool ShowLegend
		{
			get { return _showLegend; }
			set { _showLegend = value; }
		}

		[DefaultValue(false)]
		public bool AutoColor
		{
			get { return _autoColor; }
			set { _autoColor = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsChartPosition Position
		{
			get { return _position; }
		}

		[DefaultValue(XlsRangeType.rtColumn)]
		public XlsRangeType CategoryLabelsType
		{
			get { return _categoryLabelsType; }
			set { _categoryLabelsType = value; }
		}

		[DefaultValue("")]
		public string CategoryLabelsColumn
		{
			get { return _categoryLabelsColumn; }
			set { _categoryLabelsColumn = value; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsDataRange CategoryLabels
		{
			get { return _categoryLabels; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsSeries Series
		{
			get { return _series; }
		}
		#endregion

		/// <summary>
		/// A deep copy, series included.
		/// </summary>
		public object Clone()
		{
			XlsChart result = new XlsChart();
			// Only the tag is copied from the base item; the source references ExportSource,
			// Command, DataTable and ListView stay unset on the copy.
			result.Tag = Tag;
			result.Title = _title;
			result.Style = _style;
			result.LegendPlacement = _legendPlacement;
			result.ShowLegend = _showLegend;
			result.AutoColor = _autoColor;
			result._position = (XlsChartPosition)_position.Clone();
			result.CategoryLabelsType = _categoryLabelsType;
			result.CategoryLabelsColumn = _categoryLabelsColumn;
			result._categoryLabels = (XlsDataRange)_categoryLabels.Clone();
			// The new chart starts with an empty series collection of its own, so each series is
			// cloned and added in the original order.
			foreach (XlsChartSeries s in _series)
				result.Series.Add((XlsChartSeries)s.Clone());
			return result;
		}
	}
}
