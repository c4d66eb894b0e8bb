using System;
using System.ComponentModel;
using System.Drawing;

namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Alignment, font, colours and background of one part of an RTF document.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RtfStyle : ICloneable
	{
		private RtfTextAlignment _alignment = RtfTextAlignment.talLeft;
		private Font _font = new Font("Arial", 10);
		private Color _fontColor = Color.Black;
		private bool _allowBackground;
		private Color _backgroundColor = Color.White;
		private bool _allowHighlight;
		private Color _highlightColor = Color.Yellow;

		public RtfStyle()
		{
		}

		/// <summary>
		/// A copy for event handlers to change; the Font object is shared, as fonts are immutable.
		/// </summary>
		public object Clone()
		{
			RtfStyle s = new RtfStyle();
			s.Alignment = Alignment;
			s.Font = Font;
			s.FontColor = FontColor;
			s.AllowBackground = AllowBackground;
			s.BackgroundColor = BackgroundColor;
			s.AllowHighlight = AllowHighlight;
			s.HighlightColor = HighlightColor;
			return s;
		}

		[DefaultValue(RtfTextAlignment.talLeft)]
		public RtfTextAlignment Alignment
		{
			get { return _alignment; }
			set { _alignment = value; }
		}

		public Font Font
		{
			get { return _font; }
			set { _font = value; }
		}

		public Color FontColor
		{
			get { return _fontColor; }
			set { _fontColor = value; }
		}

		/// <summary>
		/// Whether BackgroundColor is written.
		/// </summary>
		[DefaultValue(false)]
		public bool AllowBackground
		{
			get { return _allowBackground; }
			set { _allowBackground = value; }
		}

		public Color BackgroundColor
		{
			get { return _backgroundColor; }
			set { _backgroundColor = value; }
		}

		/// <summary>
		/// Whether HighlightColor is written.
		/// </summary>
		[DefaultValue(false)]
		public bool AllowHighlight
		{
			get { return _allowHighlight; }
			set { _allowHighlight = value; }
		}

		public Color HighlightColor
		{
			get { return _highlightColor; }
			set { _highlightColor = value; }
		}
	}
}
