/*
 * Holds a rectangular cell range as two column bounds stored in bytes and two row bounds stored in
 * ints, and copies it either through Clone or through an INI file section. SaveToIniFile and
 * LoadFromIniFile use the same four keys, Col1, Row1, Col2 and Row2, so a saved section reloads
 * into the same range.
 */
using System;
using System.ComponentModel;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport.XLS
{
	public class XlsDataRange : System.ICloneable
	{
		private byte _col1 = 0;
		private byte _col2 = 0;
		private int  _row1 = 0;
		private int  _row2 = 0;


		public XlsDataRange()
			: base()
		{
		}

		/// <summary>
		/// Copies the four bounds into a new, separate instance.
		/// </summary>
		public object Clone()
		{
			XlsDataRange result = new XlsDataRange();

			result.Col1 = this.Col1;
			result.Col2 = this.Col2;
			result.Row1 = this.Row1;
			result.Row2 = this.Row2;

			return result;
		}

		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			IniFile.WriteValue(Section, "Col1", this._col1.ToString()	);
			IniFile.WriteValue(Section, "Row1", this._row1.ToString()	);
			IniFile.WriteValue(Section, "Col2", this._col2.ToString()	);
			IniFile.WriteValue(Section, "Row2", this._row2.ToString()	);			
		}

		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// "0" is passed as the default value for each key. Columns parse as bytes (0 to 255)
			// and rows as unsigned 16-bit values (0 to 65535). Text outside these ranges throws
			// OverflowException and non-numeric text throws FormatException, so a saved Row1 of
			// 70000 cannot be loaded back.
			this._col1 = Convert.ToByte(IniFile.ReadValue(Section, "Col1",  (0).ToString())	);
			this._row1 = Convert.ToUInt16(IniFile.ReadValue(Section, "Row1",  (0).ToString())	);
			this._col2 = Convert.ToByte(IniFile.ReadValue(Section, "Col2",  (0).ToString())	);
			this._row2 = Convert.ToUInt16(IniFile.ReadValue(Section, "Row2",  (0).ToString())	);
		}

		/// <summary>
		/// The DefaultValue matches the field initialiser, so the designer serializes the bound
		/// only when it differs from 0.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue((byte)0)]
		[Description("Defines the left side of the data range.")]
		public byte Col1
		{
			set 
			{
				if (value != this._col1)
					this._col1 = value;				
			}
			get { return this._col1; }
		}

		[Description("Defines the right side of the data range.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue((byte)0)]
		public byte Col2
		{
			set 
			{
				if (value != this._col2)
					this._col2 = value;				
			}
			get { return this._col2; }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(0)]
		[Description("Defines the top of the data range.")]
		public int Row1
		{
			set
			{
				if (value != this._row1)
					this._row1 = value;				
			}
			get { return this._row1; }
		
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(0)]
		[Description("Defines the bottom of the data range.")]
		public int Row2
		{
			set 
			{
				if (value != this._row2)
					this._row2 = value;				
			}
			get { return this._row2; }
		}


	}
}
