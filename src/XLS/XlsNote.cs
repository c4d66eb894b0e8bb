/*
 * Describes a note on one cell, with its text as a list of lines and its own format. Clone returns
 * a note with the same position, lines and look, sharing no list or format object with the
 * original.
 */
using System;
using System.ComponentModel;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// A note attached to the cell at Col, Row.
	/// </summary>
	public class XlsNote : XlsCustomItem, ICloneable
	{
		private int _col;
		private int _row;
		private StringListCollection _lines = new StringListCollection();
		private XlsNoteFormat _format = new XlsNoteFormat();

		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itNote; }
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

		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection Lines
		{
			get { return _lines; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsNoteFormat Format
		{
			get { return _format; }
			// Stores the given object itself; Clone passes a copy.
			set { _format = value; }
		}

		public object Clone()
		{
			XlsNote result = new XlsNote();
			result.Tag = Tag;
			result.Col = _col;
			result.Row = _row;
			// Lines has no setter, so the text is copied into the new note's own list through its
			// Text property.
			result.Lines.Text = _lines.Text;
			result.Format = (XlsNoteFormat)_format.Clone();
			return result;
		}
	}
}
