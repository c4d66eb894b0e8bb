/*
 * Holds where an auto-placed chart goes: a placement choice plus integer left, top, height and
 * width. Clone copies all five into a new instance. SaveToIniFile writes each value as an integer
 * string under a fixed key in the given section. LoadFromIniFile reads the same keys back, so the
 * key names and defaults in the two methods must stay in step.
 */
using System;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport.XLS
{
	public class XlsChartAutoPosition : ICloneable
	{
		#region Vars
		/// <summary>
		/// Has no initializer, so a new instance starts at the enum's zero value, which is also
		/// what LoadFromIniFile uses when the key is absent.
		/// </summary>
		private XlsChartPlacement _placement;
		private int _left = 0;
		private int _top = 0;
		private int _height = 10;
		private int _width = 5;
		#endregion

		#region Properties
		// Placement
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(XlsChartPlacement.cpBottom)]
		public XlsChartPlacement Placement
		{
			get { return _placement; }
			set
			{
				_placement = value;
			}
		}

		// Height
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(10)]
		public int Height
		{
			get { return _height; }
			set
			{
				_height = value;
			}
		}
			
		// Left
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(0)]
		public int Left
		{
			get { return _left; }
			set
			{
				_left = value;
			}
		}
			
		// Top
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(0)]
		public int Top
		{
			get { return _top; }
			set
			{
				_top = value;
			}
		}

		// Width
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(5)]
		public int Width
		{
			get { return _width; }
			set
			{
				_width = value;
			}
		}
		#endregion

		#region Constructors, Dispose
		public XlsChartAutoPosition()
		{
		}
        #endregion

		#region Public
    public object Clone()
    {
      XlsChartAutoPosition result = new XlsChartAutoPosition();
      result.Placement = this.Placement;
      result.Height = this.Height;
      result.Left = this.Left;
      result.Top = this.Top;
      result.Width = this.Width;
      return result;
    }

    public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			// The placement is stored as its underlying integer, so renumbering the enum members
			// changes what existing saved files mean.
			IniFile.WriteValue(Section, "ChartPlacement", ((int)_placement).ToString());
			IniFile.WriteValue(Section, "ChartHeight", _height.ToString());
			IniFile.WriteValue(Section, "ChartLeft", _left.ToString());
			IniFile.WriteValue(Section, "ChartTop", _top.ToString());
			IniFile.WriteValue(Section, "ChartWidth", _width.ToString());
		}

		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// Missing keys fall back to 0, 10, 0, 0 and 5, the same values as the field
			// initializers. For example, an absent ChartHeight reads "10" and gives 10.
			// Non-numeric text makes Convert.ToInt32 throw, and fields assigned on earlier lines
			// keep their new values.
			_placement = (XlsChartPlacement) System.Convert.ToInt32(IniFile.ReadValue(Section, "ChartPlacement", 0.ToString()));
			_height = System.Convert.ToInt32(IniFile.ReadValue(Section, "ChartHeight", 10.ToString()));
			_left = System.Convert.ToInt32(IniFile.ReadValue(Section, "ChartLeft", 0.ToString()));
			_top = System.Convert.ToInt32(IniFile.ReadValue(Section, "ChartTop", 0.ToString()));
			_width = System.Convert.ToInt32(IniFile.ReadValue(Section, "ChartWidth", 5.ToString()));

		}
		#endregion

	}
}
