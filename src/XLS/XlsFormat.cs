/*
 * Keeps a complete cell format and moves it between objects and an INI file section. The font,
 * borders, fill and alignment are objects owned by the format: the property setters store copies,
 * SetDefault resets them in place, and Clone reuses the setters to get a deep copy. IsEqual
 * compares only the formatting, so a format can be matched against another whatever its field or
 * tag. SaveToIniFile and LoadFromIniFile use the same key names, with the helpers at the end
 * building the per-edge border keys, so a saved section loads back into the same values.
 */
using System;
using System.ComponentModel;

using ZalleVia.QExport.Utils;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The format of spreadsheet cells: font, borders, fill, alignment, wrapping and rotation.
	/// </summary>
	public class XlsFormat : XlsCustomItem, ICloneable
	{
		#region Vars
		private string _fieldName = string.Empty;
		/// <summary>
		/// Created by field initializers, which run before the constructor body, so the SetDefault
		/// call in the constructor has these objects to reset.
		/// </summary>
		private XlsFont _font = new XlsFont();
		private XlsBorders _borders = new XlsBorders();
		private XlsFill _fill = new XlsFill();
		private XlsAlignment _alignment = new XlsAlignment();
		private bool _wrap;
		private XlsOrientation _rotation;
		#endregion

		#region Properties
		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itFormat; }
		}

		/// <summary>
		/// The source field the format is meant for; empty for formats not bound to a field.
		/// </summary>
		[DefaultValue("")]
		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

		/// <summary>
		/// The setter stores a copy, so two formats never share one font; the same holds for
		/// Borders, Fill and Alignment.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFont Font
		{
			get { return _font; }
			// Clone is called on value directly, so assigning null throws a
			// NullReferenceException.
			set { _font = (XlsFont)value.Clone(); }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsBorders Borders
		{
			get { return _borders; }
			set { _borders = (XlsBorders)value.Clone(); }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFill Fill
		{
			get { return _fill; }
			set { _fill = (XlsFill)value.Clone(); }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsAlignment Alignment
		{
			get { return _alignment; }
			set { _alignment = (XlsAlignment)value.Clone(); }
		}

		[DefaultValue(false)]
		public bool Wrap
		{
			get { return _wrap; }
			set { _wrap = value; }
		}

		[DefaultValue(XlsOrientation.xrtNoRotation)]
		public XlsOrientation Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}
		#endregion

		/// <summary>
		/// Because SetDefault is virtual, an override in a derived class runs from here, before
		/// that class's constructor body.
		/// </summary>
		public XlsFormat()
		{
			SetDefault();
		}

		#region Public
		/// <summary>
		/// Resets the formatting; FieldName and Tag stay.
		/// </summary>
		public virtual void SetDefault()
		{
			// The four parts are reset in place rather than replaced, so references already taken
			// from Font, Borders, Fill or Alignment stay attached to this format.
			_font.SetDefault();
			_borders.SetDefault();
			_fill.SetDefault();
			_alignment.SetDefault();
			_wrap = false;
			_rotation = XlsOrientation.xrtNoRotation;
		}

		/// <summary>
		/// A new XlsFormat with a deep copy of the formatting, the field name and the tag.
		/// </summary>
		public object Clone()
		{
			// The new format already holds defaults from its constructor; every one of them is
			// overwritten below.
			XlsFormat result = new XlsFormat();
			result.FieldName = _fieldName;
			result.Tag = Tag;
			// Goes through the Font setter, which clones, so the copy gets its own font; the next
			// three lines work the same way.
			result.Font = _font;
			result.Borders = _borders;
			result.Fill = _fill;
			result.Alignment = _alignment;
			result.Wrap = _wrap;
			result.Rotation = _rotation;
			return result;
		}

		/// <summary>
		/// Two formats are equal when their formatting is; the field name and tag do not count.
		/// </summary>
		public bool IsEqual(XlsFormat Format)
		{
			if (Format == null) return false;
			return _font.IsEqual(Format.Font) && _borders.IsEqual(Format.Borders) && _fill.IsEqual(Format.Fill) &&
				_alignment.IsEqual(Format.Alignment) && _wrap == Format.Wrap && _rotation == Format.Rotation;
		}

		/// <summary>
		/// Writes the field name and the formatting into one section; enums and colours as integers.
		/// </summary>
		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			IniFile.WriteValue(Section, "FieldName", _fieldName);
			IniFile.WriteValue(Section, "FontName", _font.Name);
			IniFile.WriteValue(Section, "FontSize", _font.Size.ToString());
			IniFile.WriteValue(Section, "FontColor", ((int)_font.Color).ToString());
			// Booleans go out as "True" or "False", which Convert.ToBoolean in LoadFromIniFile
			// reads back.
			IniFile.WriteValue(Section, "FontBold", _font.Bold.ToString());
			IniFile.WriteValue(Section, "FontItalic", _font.Italic.ToString());
			IniFile.WriteValue(Section, "FontStrikeout", _font.Strikeout.ToString());
			IniFile.WriteValue(Section, "FontUnderline", ((int)_font.Underline).ToString());
			IniFile.WriteValue(Section, "FontScript", ((int)_font.Script).ToString());
			// Each edge writes two keys; for the top edge these are BorderTopStyle and
			// BorderTopColor.
			SaveBorder(IniFile, Section, "Top", _borders.Top);
			SaveBorder(IniFile, Section, "Bottom", _borders.Bottom);
			SaveBorder(IniFile, Section, "Left", _borders.Left);
			SaveBorder(IniFile, Section, "Right", _borders.Right);
			IniFile.WriteValue(Section, "FillPattern", ((int)_fill.Pattern).ToString());
			IniFile.WriteValue(Section, "FillForeground", ((int)_fill.Foreground).ToString());
			IniFile.WriteValue(Section, "FillBackground", ((int)_fill.Background).ToString());
			IniFile.WriteValue(Section, "HorizontalAlignment", ((int)_alignment.Horizontal).ToString());
			IniFile.WriteValue(Section, "VerticalAlignment", ((int)_alignment.Vertical).ToString());
			IniFile.WriteValue(Section, "Wrap", _wrap.ToString());
			IniFile.WriteValue(Section, "Rotation", ((int)_rotation).ToString());
		}

		/// <summary>
		/// Missing keys give the defaults.
		/// </summary>
		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
			// Resetting first makes the current values the defaults, so each read below passes a
			// default value as the fallback for a missing key.
			SetDefault();
			// SetDefault leaves the field name alone, so a section without FieldName keeps
			// whatever name the format had before.
			_fieldName = IniFile.ReadValue(Section, "FieldName", _fieldName);
			_font.Name = IniFile.ReadValue(Section, "FontName", _font.Name);
			_font.Size = ReadInt(IniFile, Section, "FontSize", _font.Size);
			_font.Color = (XlsColor)ReadInt(IniFile, Section, "FontColor", (int)_font.Color);
			// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
			// FormatException on other text.
			_font.Bold = Convert.ToBoolean(IniFile.ReadValue(Section, "FontBold", _font.Bold.ToString()));
			_font.Italic = Convert.ToBoolean(IniFile.ReadValue(Section, "FontItalic", _font.Italic.ToString()));
			_font.Strikeout = Convert.ToBoolean(IniFile.ReadValue(Section, "FontStrikeout", _font.Strikeout.ToString()));
			_font.Underline = (XlsFontUnderline)ReadInt(IniFile, Section, "FontUnderline", (int)_font.Underline);
			_font.Script = (XlsFontScript)ReadInt(IniFile, Section, "FontScript", (int)_font.Script);
			LoadBorder(IniFile, Section, "Top", _borders.Top);
			LoadBorder(IniFile, Section, "Bottom", _borders.Bottom);
			LoadBorder(IniFile, Section, "Left", _borders.Left);
			LoadBorder(IniFile, Section, "Right", _borders.Right);
			_fill.Pattern = (XlsPattern)ReadInt(IniFile, Section, "FillPattern", (int)_fill.Pattern);
			_fill.Foreground = (XlsColor)ReadInt(IniFile, Section, "FillForeground", (int)_fill.Foreground);
			_fill.Background = (XlsColor)ReadInt(IniFile, Section, "FillBackground", (int)_fill.Background);
			_alignment.Horizontal = (XlsHorizontalAlignment)ReadInt(IniFile, Section, "HorizontalAlignment", (int)_alignment.Horizontal);
			_alignment.Vertical = (XlsVerticalAlignment)ReadInt(IniFile, Section, "VerticalAlignment", (int)_alignment.Vertical);
			_wrap = Convert.ToBoolean(IniFile.ReadValue(Section, "Wrap", _wrap.ToString()));
			_rotation = (XlsOrientation)ReadInt(IniFile, Section, "Rotation", (int)_rotation);
		}
		#endregion

		#region Private
		private static int ReadInt(CIniFile IniFile, string Section, string Key, int Default)
		{
			// The default is turned into text for ReadValue and the result parsed back: for a
			// missing FontSize key with the default 10, "10" comes back and is parsed to 10. Text
			// that is not an integer makes Convert.ToInt32 throw FormatException.
			return Convert.ToInt32(IniFile.ReadValue(Section, Key, Default.ToString()));
		}

		private static void SaveBorder(CIniFile IniFile, string Section, string Edge, XlsBorder Border)
		{
			IniFile.WriteValue(Section, "Border" + Edge + "Style", ((int)Border.Style).ToString());
			IniFile.WriteValue(Section, "Border" + Edge + "Color", ((int)Border.Color).ToString());
		}

		private static void LoadBorder(CIniFile IniFile, string Section, string Edge, XlsBorder Border)
		{
			// Falls back to the edge's current style and colour, which are the defaults after the
			// SetDefault call in LoadFromIniFile.
			Border.Style = (XlsBorderStyle)ReadInt(IniFile, Section, "Border" + Edge + "Style", (int)Border.Style);
			Border.Color = (XlsColor)ReadInt(IniFile, Section, "Border" + Edge + "Color", (int)Border.Color);
		}
		#endregion
	}
}
