/*
 * Holds how a cell note looks and can reset and copy these settings. The font and alignment are
 * owned objects with no setters; SetDefault resets them in place, and Clone gives the copy its own
 * clones of both. The fill settings are value types, copied as they are.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The look of a cell note: font, alignment, and a solid or gradient fill with transparency.
	/// </summary>
	public class XlsNoteFormat : XlsCustomItem, ICloneable
	{
		#region Vars
		/// <summary>
		/// Field initializers run before the constructor body, so these exist when the constructor
		/// calls SetDefault.
		/// </summary>
		private XlsFont _font = new XlsFont();
		private XlsAlignment _alignment = new XlsAlignment();
		private XlsNoteFillType _fillType;
		private XlsNoteGradient _gradient;
		private byte _transparency;
		private Color _backgroundColor;
		private Color _foregroundColor;
		#endregion

		#region Properties
		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itNoteFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFont Font
		{
			get { return _font; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsAlignment Alignment
		{
			get { return _alignment; }
		}

		[DefaultValue(XlsNoteFillType.nftSolid)]
		public XlsNoteFillType FillType
		{
			get { return _fillType; }
			set { _fillType = value; }
		}

		[DefaultValue(XlsNoteGradient.ngrHorizontal)]
		public XlsNoteGradient Gradient
		{
			get { return _gradient; }
			set { _gradient = value; }
		}

		/// <summary>
		/// A percentage, 0 (opaque) to 100.
		/// </summary>
		[DefaultValue((byte)0)]
		public byte Transparency
		{
			get { return _transparency; }
			// Stored as given; the byte type alone keeps it within 0 to 255.
			set { _transparency = value; }
		}

		public Color BackgroundColor
		{
			get { return _backgroundColor; }
			set { _backgroundColor = value; }
		}

		/// <summary>
		/// The second colour of a gradient fill.
		/// </summary>
		public Color ForegroundColor
		{
			get { return _foregroundColor; }
			set { _foregroundColor = value; }
		}
		#endregion

		public XlsNoteFormat()
		{
			SetDefault();
		}

		#region Public
		/// <summary>
		/// A solid pale yellow fill, as spreadsheet notes usually have, in the default font.
		/// </summary>
		public void SetDefault()
		{
			_font.SetDefault();
			_alignment.SetDefault();
			// The fill type, gradient and transparency set here match their DefaultValue
			// attributes, so a designer writes them only when changed.
			_fillType = XlsNoteFillType.nftSolid;
			_gradient = XlsNoteGradient.ngrHorizontal;
			_transparency = 0;
			_backgroundColor = Color.FromArgb(255, 255, 225);
			_foregroundColor = Color.White;
		}

		public object Clone()
		{
			XlsNoteFormat result = new XlsNoteFormat();
			result.Tag = Tag;
			// Font and Alignment have no setters, so the private fields are replaced directly with
			// clones.
			result._font = (XlsFont)_font.Clone();
			result._alignment = (XlsAlignment)_alignment.Clone();
			result.FillType = _fillType;
			result.Gradient = _gradient;
			result.Transparency = _transparency;
			// Color is a struct, so both colours are copied by value.
			result.BackgroundColor = _backgroundColor;
			result.ForegroundColor = _foregroundColor;
			return result;
		}
		#endregion
	}
}
