/*
 * Describes a hyperlink placed in one cell, with its display text, its target and the format used
 * for that cell. Clone returns a hyperlink with the same settings and its own copy of the format.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// A link in the cell at Col, Row: Title is shown, Target is a URL or a local file.
	/// </summary>
	public class XlsHyperlink : XlsCustomItem, ICloneable
	{
		private int _col;
		private int _row;
		private XlsHyperlinkStyle _style;
		private string _title = string.Empty;
		private string _target = string.Empty;
		private XlsFormat _format = new XlsFormat();

		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itHyperlink; }
		}

		[DefaultValue(0)]
		public int Col
		{
			get { return _col; }
			set { _col = value; }
		}

		[DefaultValue(0)]
		public int Row
		{
			get { return _row; }
			set { _row = value; }
		}

		[DefaultValue(XlsHyperlinkStyle.hlsURL)]
		public XlsHyperlinkStyle Style
		{
			get { return _style; }
			set { _style = value; }
		}

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		[DefaultValue("")]
		public string Target
		{
			get { return _target; }
			set { _target = value; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat Format
		{
			get { return _format; }
			// Unlike the font setter of XlsFormat, this stores the given object itself, so the
			// format stays shared with whoever assigned it.
			set { _format = value; }
		}

		public object Clone()
		{
			XlsHyperlink result = new XlsHyperlink();
			result.Tag = Tag;
			result.Col = _col;
			result.Row = _row;
			result.Style = _style;
			result.Title = _title;
			result.Target = _target;
			// Passing a clone to the setter gives the copy its own format.
			result.Format = (XlsFormat)_format.Clone();
			return result;
		}
	}
}
