/*
 * Formats one exported field. It extends XlsFormat with a column width and an aggregate choice,
 * and reports itself as a field-format item. SetDefault, SaveToIniFile and LoadFromIniFile each
 * run the base version first and then handle the two added values. Clone copies the field name,
 * aggregate and width. Assign copies only the inherited styling from any XlsFormat, so neither
 * method alone copies all of what the other does.
 */
using System;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport.XLS
{
	[System.ComponentModel.TypeConverter(typeof(ZalleVia.QExport.TypeConverters.CollectionTypeConverter))]
	public class XlsFieldFormat : XlsFormat
	{
		#region Vars
		private int _width = 0;
		private XlsAggregate _aggregate;
		#endregion

		#region Properties
		// Width
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(0)]
		public int Width
		{
			get { return _width; }
			set 
			{ 
				if (value != _width)
				{
					_width = value;
				}
			}
		}
			
		// Aggregate
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(XlsAggregate.aggNone)]
		public XlsAggregate Aggregate
		{
			get { return _aggregate; }
			set 
			{ 
				if (value != _aggregate)
				{
					_aggregate = value;
				}
			}
		}
		#endregion

		#region Inherited_Properties
		[System.ComponentModel.Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itFieldFormat; }
		}
		#endregion

		#region Constructors, Dispose
		public XlsFieldFormat()
		{

		}
		#endregion

		#region Public
    /// <summary>
    /// Font, borders, fill, alignment, wrap and rotation are not copied here, so the clone keeps
    /// the values it gets on construction unless Assign is also called.
    /// </summary>
    public object Clone()
    {
      XlsFieldFormat result = new XlsFieldFormat();
      result.FieldName = this.FieldName;
      result.Aggregate = this.Aggregate;
      result.Width = this.Width;
      return result;
    }

    /// <summary>
    /// The base reset runs first, and then the two added values go back to their defaults.
    /// </summary>
    public override void SetDefault()
		{
			base.SetDefault ();
			_aggregate = XlsAggregate.aggNone;
			_width = 0;
		}

		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			// The base values and the two added keys share one section, so "Aggregate" and "Width"
			// must not clash with keys written by XlsFormat.
			base.SaveToIniFile(IniFile, Section);
			IniFile.WriteValue(Section, "Aggregate", ((int)_aggregate).ToString());
			IniFile.WriteValue(Section, "Width", _width.ToString());
		}

		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			base.LoadFromIniFile (IniFile, Section);
			// Absent keys read as 0 for both values. A non-numeric entry throws after the base
			// values have already been loaded.
			_aggregate = (XlsAggregate) System.Convert.ToInt32(IniFile.ReadValue(Section, "Aggregate", 0.ToString()));
			_width = System.Convert.ToInt32(IniFile.ReadValue(Section, "Width", 0.ToString()));
		}

		/// <summary>
		/// A source that is not an XlsFormat is ignored without error. An XlsFieldFormat source is
		/// accepted, but its field name, width and aggregate are not taken.
		/// </summary>
		public void Assign(object Source)
		{
			if (Source is XlsFormat)
			{
				this.Font = (Source as XlsFormat).Font;
				this.Borders = (Source as XlsFormat).Borders;
				this.Fill = (Source as XlsFormat).Fill;
				this.Alignment = (Source as XlsFormat).Alignment;
				this.Wrap = (Source as XlsFormat).Wrap;
				this.Rotation = (Source as XlsFormat).Rotation;
			}
		}
		#endregion
	}
}
