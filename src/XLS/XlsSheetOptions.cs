/*
 * Holds seven format objects, one for each part of a sheet. Each is created along with the options
 * and exposed through a get-only property, so callers change a format in place rather than replace
 * it. The constructor sets the caption and hyperlink defaults. Clone builds a fresh instance and
 * then swaps its formats for clones of this instance's.
 */
using System;
using System.ComponentModel;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The formats of a sheet's parts: header, captions, data, aggregates, footer, hyperlinks and
	/// notes. Captions are bold and hyperlinks blue with a single underline by default.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class XlsSheetOptions : ICloneable
	{
		#region Vars
		private XlsFormat _headerFormat = new XlsFormat();
		private XlsFormat _captionsFormat = new XlsFormat();
		private XlsFormat _dataFormat = new XlsFormat();
		private XlsFormat _aggregateFormat = new XlsFormat();
		private XlsFormat _footerFormat = new XlsFormat();
		private XlsFormat _hyperlinkFormat = new XlsFormat();
		private XlsNoteFormat _noteFormat = new XlsNoteFormat();
		#endregion

		#region Properties
		/// <summary>
		/// Content serialization makes a designer write the format's members instead of assigning a
		/// new object, which is all a property without a setter allows; every format property
		/// carries the same pair of attributes.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat HeaderFormat
		{
			get { return _headerFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat CaptionsFormat
		{
			get { return _captionsFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat DataFormat
		{
			get { return _dataFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat AggregateFormat
		{
			get { return _aggregateFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat FooterFormat
		{
			get { return _footerFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat HyperlinkFormat
		{
			get { return _hyperlinkFormat; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsNoteFormat NoteFormat
		{
			get { return _noteFormat; }
		}
		#endregion

		/// <summary>
		/// These defaults apply to each new instance, including the one Clone starts from.
		/// </summary>
		public XlsSheetOptions()
		{
			_captionsFormat.Font.Bold = true;
			_hyperlinkFormat.Font.Color = XlsColor.clBlue;
			_hyperlinkFormat.Font.Underline = XlsFontUnderline.fulSingle;
		}

		public object Clone()
		{
			// The result's constructor defaults do not survive: all seven fields are overwritten
			// from this instance, so a caption format the caller made non-bold stays non-bold in
			// the copy.
			XlsSheetOptions result = new XlsSheetOptions();
			result._headerFormat = (XlsFormat)_headerFormat.Clone();
			result._captionsFormat = (XlsFormat)_captionsFormat.Clone();
			result._dataFormat = (XlsFormat)_dataFormat.Clone();
			result._aggregateFormat = (XlsFormat)_aggregateFormat.Clone();
			result._footerFormat = (XlsFormat)_footerFormat.Clone();
			result._hyperlinkFormat = (XlsFormat)_hyperlinkFormat.Clone();
			result._noteFormat = (XlsNoteFormat)_noteFormat.Clone();
			return result;
		}
	}
}
