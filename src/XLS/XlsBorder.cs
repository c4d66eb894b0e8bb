/*
 * Describes one cell border as a style plus a color, and a property designer can edit both through
 * the custom color editor. A new instance and SetDefault both give no border and color 0. These
 * values match the DefaultValue attributes, so the designer treats them as unchanged. Clone copies
 * both values into a fresh border, and IsEqual compares them by value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalleVia.QExport.TypeConverters;
using ZalleVia.QExport.Collections;
using ZalleVia.Xls.Common;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.XLS
{
	public class XlsBorder : ICloneable
	{
		#region Vars
		private XlsBorderStyle _style = XlsBorderStyle.bstNone;
		private XlsColor _color = 0;
		#endregion

		#region Properties
		// Style
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(XlsBorderStyle.bstNone)]
		public XlsBorderStyle Style
		{
			get {return _style;}
			set 
			{ 
				if (value != _style)
				{
					_style = value;
				}
			}
		}
			
		// Color
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Editor(typeof(XlsColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue((XlsColor)0)]
		public XlsColor Color
		{
			get { return _color; }
			set 
			{ 
				if (value != _color)
				{
					_color = value;
				}
			}
		}
		#endregion

		#region Contructors, Dispose
		public XlsBorder()
		{
			SetDefault();
		}
		#endregion

		#region Public
    public object Clone()
    {
      XlsBorder result = new XlsBorder();
      result.Style = this.Style;
      result.Color = this.Color;
      return result;
    }

    /// <summary>
    /// Compares by value, not by reference: two separate borders with the same style and color are
    /// equal, and a null argument gives false.
    /// </summary>
    public bool IsEqual(XlsBorder Border)
		{
			if (Border == null)
			{
				return false;
			}
			return ((_style == Border.Style) && (_color == Border.Color));
		}

		/// <summary>
		/// Keep these values in step with the DefaultValue attributes above; otherwise the designer
		/// shows reset borders as modified and serializes them.
		/// </summary>
		public void SetDefault()
		{
			_style = XlsBorderStyle.bstNone;
			_color = 0;
		}
        #endregion
	}
}
