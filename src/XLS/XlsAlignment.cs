/*
 * Holds a cell's horizontal and vertical text alignment and supports copying and comparing it. The
 * constructor resets through SetDefault, so the values in SetDefault must match the DefaultValue
 * attributes.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Horizontal and vertical alignment of a cell's text: general and bottom by default.
	/// </summary>
	public class XlsAlignment : ICloneable
	{
		private XlsHorizontalAlignment _horizontal;
		private XlsVerticalAlignment _vertical;

		[DefaultValue(XlsHorizontalAlignment.halGeneral)]
		public XlsHorizontalAlignment Horizontal
		{
			get { return _horizontal; }
			set { _horizontal = value; }
		}

		[DefaultValue(XlsVerticalAlignment.valBottom)]
		public XlsVerticalAlignment Vertical
		{
			get { return _vertical; }
			set { _vertical = value; }
		}

		public XlsAlignment()
		{
			SetDefault();
		}

		public object Clone()
		{
			// The new object starts at the defaults and then takes both values, so the copy ends
			// up equal to this one.
			XlsAlignment result = new XlsAlignment();
			result.Horizontal = _horizontal;
			result.Vertical = _vertical;
			return result;
		}

		public bool IsEqual(XlsAlignment Alignment)
		{
			if (Alignment == null) return false;
			return _horizontal == Alignment.Horizontal && _vertical == Alignment.Vertical;
		}

		public void SetDefault()
		{
			_horizontal = XlsHorizontalAlignment.halGeneral;
			_vertical = XlsVerticalAlignment.valBottom;
		}
	}
}
