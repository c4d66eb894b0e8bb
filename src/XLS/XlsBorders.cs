/*
 * Holds a cell's four border edges and copies, compares or resets them edge by edge through
 * XlsBorder's own Clone, IsEqual and SetDefault. The edges are created with the object and exposed
 * without setters, so callers edit them in place and the designer serializes each edge's content.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The four edges of a cell; none of them is ever null.
	/// </summary>
	public class XlsBorders : ICloneable
	{
		private XlsBorder _top = new XlsBorder();
		private XlsBorder _bottom = new XlsBorder();
		private XlsBorder _left = new XlsBorder();
		private XlsBorder _right = new XlsBorder();

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsBorder Top
		{
			get { return _top; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsBorder Bottom
		{
			get { return _bottom; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsBorder Left
		{
			get { return _left; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsBorder Right
		{
			get { return _right; }
		}

		public object Clone()
		{
			XlsBorders result = new XlsBorders();
			// Each edge is cloned rather than shared, so the copy holds its own XlsBorder objects.
			result._top = (XlsBorder)_top.Clone();
			result._bottom = (XlsBorder)_bottom.Clone();
			result._left = (XlsBorder)_left.Clone();
			result._right = (XlsBorder)_right.Clone();
			return result;
		}

		public bool IsEqual(XlsBorders Borders)
		{
			if (Borders == null) return false;
			// Equal only when all four edges match; a null argument returns false before any edge
			// is read.
			return _top.IsEqual(Borders.Top) && _bottom.IsEqual(Borders.Bottom) &&
				_left.IsEqual(Borders.Left) && _right.IsEqual(Borders.Right);
		}

		public void SetDefault()
		{
			_top.SetDefault();
			_bottom.SetDefault();
			_left.SetDefault();
			_right.SetDefault();
		}
	}
}
