using System;
using ZalleVia.QExport.Utils;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Describes the useful properties of the chart custom position.
	/// </summary>
	public class XlsChartCustomPosition : ICloneable
	{
		//Variables
		private byte _x1;
		/// <summary>
		/// The X values are bytes (0–255). The Y values are stored as int, but are read back as
		/// 16-bit unsigned.
		/// </summary>
		private byte _x2;
		private int _y1;
		private int _y2;

		#region Constructors
		public XlsChartCustomPosition()
		{
		}
		#endregion Constructors

		#region ICloneable Members

		/// <summary>
		/// All four coordinates are copied; the copy shares nothing with the source.
		/// </summary>
		public object Clone()
		{
			XlsChartCustomPosition result = new XlsChartCustomPosition();
			result.X1 = X1;
			result.X2 = X2;
			result.Y1 = Y1;
			result.Y2 = Y2;
			return result;
		}
		#endregion ICloneable Members

		#region Internal Functions
		/// <summary>
		/// Saves the position to INI file.
		/// </summary>
		/// <param name="IniFile">The ini file to save the position.</param>
		/// <param name="Section">The section of the profile to store values.</param>
		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			// Keys are written as X1, Y1, X2, Y2; LoadFromIniFile reads the same keys.
			IniFile.WriteValue(Section, "X1", _x1.ToString());
			IniFile.WriteValue(Section, "Y1", _y1.ToString());
			IniFile.WriteValue(Section, "X2", _x2.ToString());
			IniFile.WriteValue(Section, "Y2", _y2.ToString());
		}

		/// <summary>
		/// Loads the position from ini file.
		/// </summary>
		/// <param name="IniFile">The ini file.</param>
		/// <param name="Section">The section name in the ini file.</param>
		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// "0" is passed as the fallback for each key. Text outside 0–255 for X, or outside
			// 0–65535 for Y, or text that is not a number, throws. For example, a saved Y1 of
			// 70000 cannot be loaded.
			_x1 = Convert.ToByte(IniFile.ReadValue(Section, "X1", (0).ToString()));
			_y1 = Convert.ToUInt16(IniFile.ReadValue(Section, "Y1", (0).ToString()));
			_x2 = Convert.ToByte(IniFile.ReadValue(Section, "X2", (0).ToString()));
			_y2 = Convert.ToUInt16(IniFile.ReadValue(Section, "Y2", (0).ToString()));
		}
		#endregion Internal Functions

		#region Properties
		/// <summary>
		/// Defines the horizontal position of the top left corner of the chart.
		/// </summary>
		[Description("Defines the horizontal position of the top left corner of the chart.")]
		[DefaultValue((byte)0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public byte X1
		{
			get { return _x1; }
			set
			{
				// The value is assigned only when it differs; an equal value leaves the field as
				// is.
				if (value != _x1)
				{
					_x1 = value;
				}
			}
		}

		/// <summary>
		/// Defines the horisontal position of the bottom right corner of the chart.
		/// </summary>
		[Description("Defines the horisontal position of the bottom right corner of the chart.")]
		[DefaultValue((byte)0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public byte X2
		{
			get { return _x2; }
			set
			{
				if (value != _x2)
				{
					_x2 = value;
				}
			}
		}

		/// <summary>
		/// Defines the vertical position of the top left corner of the chart.
		/// </summary>
		[Description("Defines the vertical position of the top left corner of the chart.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Y1
		{
			get { return _y1; }
			set
			{
				if (value != _y1)
				{
					_y1 = value;
				}
			}
		}

		/// <summary>
		/// Defines the vertical position of the bottom right corner of the chart.
		/// </summary>
		[Description("Defines the vertical position of the bottom right corner of the chart.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Y2
		{
			get { return _y2; }
			set
			{
				if (value != _y2)
				{
					_y2 = value;
				}
			}
		}
		#endregion Properties
	}
}
