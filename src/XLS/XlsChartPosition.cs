/*
 * Holds both kinds of chart placement at once, automatic and by cell corners, with PositionType
 * telling which applies. Both settings objects are created with the position and kept, so
 * switching PositionType back and forth loses neither set of values.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Where a chart goes: by placement and size (cptAuto) or by cell corners (cptCustom).
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class XlsChartPosition : ICloneable
	{
		private XlsChartPositionType _positionType;
		private XlsChartAutoPosition _autoPosition = new XlsChartAutoPosition();
		private XlsChartCustomPosition _customPosition = new XlsChartCustomPosition();

		[DefaultValue(XlsChartPositionType.cptAuto)]
		public XlsChartPositionType PositionType
		{
			get { return _positionType; }
			set { _positionType = value; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsChartAutoPosition AutoPosition
		{
			get { return _autoPosition; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsChartCustomPosition CustomPosition
		{
			get { return _customPosition; }
		}

		public object Clone()
		{
			XlsChartPosition result = new XlsChartPosition();
			result.PositionType = _positionType;
			// Both settings objects are cloned, including the one PositionType does not select, so
			// the copy can switch type and keep its values.
			result._autoPosition = (XlsChartAutoPosition)_autoPosition.Clone();
			result._customPosition = (XlsChartCustomPosition)_customPosition.Clone();
			return result;
		}
	}
}
