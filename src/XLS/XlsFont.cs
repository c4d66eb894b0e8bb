/*
 * Holds a cell font's settings and can reset, copy and compare them. The fields have no
 * initializers; the constructor goes through SetDefault, which sets values matching the
 * DefaultValue attributes, so a designer writes out only what was changed. IsEqual compares every
 * setting, so two fonts built separately with the same values count as equal.
 */
using System;
using System.ComponentModel;
using ZalleVia.QExport.PropEditors;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The font of a spreadsheet cell: Arial 10, black, no style and no underline by default.
	/// </summary>
	public class XlsFont : ICloneable
	{
		#region Vars
		private string _name;
		private int _size;
		private XlsColor _color;
		private bool _bold;
		private bool _italic;
		private bool _strikeout;
		private XlsFontUnderline _underline;
		private XlsFontScript _script;
		#endregion

		#region Properties
		[DefaultValue("Arial")]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		[DefaultValue(10)]
		public int Size
		{
			get { return _size; }
			set { _size = value; }
		}

		[DefaultValue(XlsColor.clBlack)]
		[Editor(typeof(XlsColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public XlsColor Color
		{
			get { return _color; }
			set { _color = value; }
		}

		[DefaultValue(false)]
		public bool Bold
		{
			get { return _bold; }
			set { _bold = value; }
		}

		[DefaultValue(false)]
		public bool Italic
		{
			get { return _italic; }
			set { _italic = value; }
		}

		[DefaultValue(false)]
		public bool Strikeout
		{
			get { return _strikeout; }
			set { _strikeout = value; }
		}

		[DefaultValue(XlsFontUnderline.fulNone)]
		public XlsFontUnderline Underline
		{
			get { return _underline; }
			set { _underline = value; }
		}

		[DefaultValue(XlsFontScript.fscNone)]
		public XlsFontScript Script
		{
			get { return _script; }
			set { _script = value; }
		}
		#endregion

		public XlsFont()
		{
			SetDefault();
		}

		#region Public
		public object Clone()
		{
			// Every field is a value type or a string, so this field-by-field copy shares nothing
			// that could change.
			XlsFont result = new XlsFont();
			result.Name = _name;
			result.Size = _size;
			result.Color = _color;
			result.Bold = _bold;
			result.Italic = _italic;
			result.Strikeout = _strikeout;
			result.Underline = _underline;
			result.Script = _script;
			return result;
		}

		/// <summary>
		/// Null never matches; names are compared without regard to case.
		/// </summary>
		public bool IsEqual(XlsFont Font)
		{
			if (Font == null) return false;
			// Passing true to string.Compare ignores case, so "arial" and "Arial" match; every
			// other setting must be exactly equal.
			return string.Compare(_name, Font.Name, true) == 0 && _size == Font.Size && _color == Font.Color &&
				_bold == Font.Bold && _italic == Font.Italic && _strikeout == Font.Strikeout &&
				_underline == Font.Underline && _script == Font.Script;
		}

		/// <summary>
		/// Resets in place rather than building a new object, so owners that hold this font, such
		/// as XlsFormat, keep the same reference.
		/// </summary>
		public void SetDefault()
		{
			_name = "Arial";
			_size = 10;
			_color = XlsColor.clBlack;
			_bold = false;
			_italic = false;
			_strikeout = false;
			_underline = XlsFontUnderline.fulNone;
			_script = XlsFontScript.fscNone;
		}
		#endregion
	}
}
