/*
 * Groups the settings of a QExportRTF export: four RtfStyle objects for header, caption, data and
 * footer, the strip styles with the strip type that selects how they apply, per-column caption
 * alignment overrides and the page orientation. The style and collection properties are get-only
 * and created with the object, so the designer serializes their contents instead of replacing
 * them; only StripType and PageOrientation have setters.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// The styles and page settings of a QExportRTF document.
	/// </summary>
	public class RtfOptions
	{
		private QExportRTF _owner;
		private RtfStyle _headerStyle = new RtfStyle();
		private RtfStyle _captionStyle = new RtfStyle();
		private RtfStyle _dataStyle = new RtfStyle();
		private RtfStyle _footerStyle = new RtfStyle();
		/// <summary>
		/// stNone matches the DefaultValue attribute on StripType, so the designer writes StripType
		/// only once it has been changed.
		/// </summary>
		private RtfStripType _stripType = RtfStripType.stNone;
		private RtfStripStyles _stripStyles = new RtfStripStyles();
		/// <summary>
		/// Entries are plain strings, and nothing here checks their ColumnName=alignment form.
		/// </summary>
		private StringListCollection _captionAligns = new StringListCollection();
		private QExportPageOrientation _pageOrientation = QExportPageOrientation.poPortrait;

		public RtfOptions(QExportRTF Owner)
		{
			_owner = Owner;
		}

		/// <summary>
		/// Content serialization makes the designer write the style's own properties, since this
		/// property has no setter to assign a new style through.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle HeaderStyle
		{
			get { return _headerStyle; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle CaptionStyle
		{
			get { return _captionStyle; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle DataStyle
		{
			get { return _dataStyle; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStyle FooterStyle
		{
			get { return _footerStyle; }
		}

		/// <summary>
		/// stNone switches the strip styles off.
		/// </summary>
		[DefaultValue(RtfStripType.stNone)]
		public RtfStripType StripType
		{
			get { return _stripType; }
			set { _stripType = value; }
		}

		[Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfStripStyles StripStyles
		{
			get { return _stripStyles; }
		}

		/// <summary>
		/// "ColumnName=C", "=R" or "=L" lines that override the caption alignment of a column.
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection CaptionAligns
		{
			get { return _captionAligns; }
		}

		[DefaultValue(QExportPageOrientation.poPortrait)]
		public QExportPageOrientation PageOrientation
		{
			get { return _pageOrientation; }
			set { _pageOrientation = value; }
		}
	}
}
