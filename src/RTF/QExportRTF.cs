/*
 * Exports tabular data as an RTF document by overriding the export steps of QExportFormatText and
 * writing through a QExportRtfWriter. BeginExportMethod writes the prologue, the font and color
 * tables, the page size and the styled header lines. It then writes a table row definition whose
 * cell edges come from the column widths. WriteCaptionRow and WriteDataRow each emit one table
 * row, built cell by cell in GetColCaption and GetColData, and EndExportMethod writes the styled
 * footer and closes the document. Each style is cloned from Options and passed to an event so
 * handlers can adjust it before StyleToStrs turns it into RTF control words.
 */
namespace ZalleVia.QExport.RTF
{
	using System;
	using System.Windows.Forms;
	using System.Text;
	using System.Data;
	using System.ComponentModel;
	using System.Drawing;
	using ZalleVia.QExport;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.EventArgs;
	using ZalleVia.QExport.Delegates;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.TypeConverters;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.Localization;

	[ToolboxItem(true)]
	public class QExportRTF : QExportFormatText
	{
		#region Events

		/// <summary>
		/// Takes place when the style of header is received.
		/// </summary>
		[Description("Takes place when the style of header is received.")]
		public event RtfGetStyleEvent GetHeaderStyle
		{
			// The same pattern serves all four style events. The first handler is assigned, later
			// ones are combined, and every subscriber is called when the event is raised.
			add
			{
				if (_getHeaderStyle == null)
					_getHeaderStyle = value;
				else _getHeaderStyle += value;
			}
			remove
			{
				if (_getHeaderStyle != null)
					_getHeaderStyle -= value;
			}
		}
		/// <summary>
		/// Takes place when the style of the caption is received.
		/// </summary>
		[Description("Takes place when the style of the caption is received.")]
		public event RtfGetCaptionStyleEvent GetCaptionStyle
		{
			add
			{
				if (_getCaptionStyle == null)
					_getCaptionStyle = value;
				else _getCaptionStyle += value;
			}
			remove
			{
				if (_getCaptionStyle != null)
					_getCaptionStyle -= value;
			}
		}
		/// <summary>
		/// Takes place when the style of data is received.
		/// </summary>
		[Description("Takes place when the style of data is received.")]
		public event RtfGetDataStyleEvent GetDataStyle
		{
			add
			{
				if (_getDataStyle == null)
					_getDataStyle = value;
				else _getDataStyle += value;
			}
			remove
			{
				if (_getDataStyle != null)
					_getDataStyle -= value;
			}
		}
		/// <summary>
		/// Takes place when the style of footer is received.
		/// </summary>
		[Description("Takes place when the style of footer is received.")]
		public event RtfGetStyleEvent GetFooterStyle
		{
			add
			{
				if (_getFooterStyle == null)
					_getFooterStyle = value;
				else _getFooterStyle += value;
			}
			remove
			{
				if (_getFooterStyle != null)
					_getFooterStyle -= value;
			}
		}
		#endregion

		#region Private members		
		/// <summary>
		/// Created in SetVariables. The Options setter ignores null, so this field keeps a value
		/// once it has been set.
		/// </summary>
		private RtfOptions  _options;
		private RtfGetStyleEvent _getHeaderStyle;
		private RtfGetCaptionStyleEvent _getCaptionStyle;
		private RtfGetDataStyleEvent _getDataStyle;
		private RtfGetStyleEvent _getFooterStyle;
		/// <summary>
		/// Changed only through EncodingType, whose setter also switches _currEncoding to match.
		/// </summary>
		private RtfEncodingType _rtfEncodingType;
		#endregion

		protected override void SetVariables()
		{
			base.SetVariables ();

			_options = new RtfOptions(this);
			
			// The starting encoding is the ANSI code page of Culture. This is the same choice
			// EncodingType makes for etASCII.
			this._currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
		}
	
		/// <summary>
		/// Starts the export job.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute ();		
		}

		#region Aux
		private void StyleToStrs(RtfStyle Style, ref string AlignStr, ref string FontStr, ref string ColorStr, 
			ref string AttrStr, ref string BackgroundStr, ref string HighlightStr)
		{
			switch (Style.Alignment)
			{
				case RtfTextAlignment.talRight:
					AlignStr = @"\qr";
					break;
				case RtfTextAlignment.talCenter:
					AlignStr = @"\qc";
					break;
				case RtfTextAlignment.talFill:
					AlignStr = @"\qj";
					break;
				// Left alignment is used for talLeft and for any alignment value not listed above.
				default:
					AlignStr = @"\ql";
					break;
			}

			QExportRtfWriter writer = GetWriter();

			// The writer produces the font string and the color references. The colors come from
			// its color table through GetColorText.
			writer.SetFont(Style.Font, false, ref FontStr);
			ColorStr = writer.GetColorText(Style.FontColor, RtfColorType.ctText);
			AttrStr = string.Empty;
			if ((Style.Font.Style & FontStyle.Bold) == FontStyle.Bold)
			{
				AttrStr += @"\b";
			}
			if ((Style.Font.Style & FontStyle.Italic) == FontStyle.Italic)
			{
				AttrStr += @"\i";
			}
			if ((Style.Font.Style & FontStyle.Underline) == FontStyle.Underline)
			{
				AttrStr += @"\ul";
			}
			if ((Style.Font.Style & FontStyle.Strikeout) == FontStyle.Strikeout)
			{
				AttrStr += @"\strike";
			}
			if (Style.AllowBackground)
			{
				BackgroundStr = writer.GetColorText(Style.BackgroundColor , RtfColorType.ctBackground);
			}
			else BackgroundStr = string.Empty;
			if (Style.AllowHighlight)
			{
				HighlightStr = writer.GetColorText(Style.HighlightColor , RtfColorType.ctHighlight);
			}
			else HighlightStr = string.Empty;
		}
		#endregion

		#region Overrides
		protected override void BeginExportMethod()
		{
			base.BeginExportMethod ();
			// The order matters: the start of the file, the header, the font table and the color
			// table must all come before any body text.
			this.GetWriter().WriteBOF();
			
			this.GetWriter().WriteHeader(); 
			RtfFontTableItem FontItem;
			// Font 0 takes the caption font's name and font 1 takes the data font's name. Black is
			// the only entry added to the color table here.
			FontItem = new RtfFontTableItem(0, "nil", _options.CaptionStyle.Font.Name);
			this.GetWriter().AddFont(FontItem);
			FontItem = new RtfFontTableItem(1, "nil", _options.DataStyle.Font.Name);
			this.GetWriter().AddFont(FontItem);
			this.GetWriter().WriteFontTable();
			
			RtfColorTableItem ColorItem;
			ColorItem = new RtfColorTableItem(Color.Black);
			this.GetWriter().AddColor(ColorItem);
			this.GetWriter().WriteColorTable();

			string FontStr = string.Empty;
			
			this.GetWriter().SetFont(_options.DataStyle.Font, true, ref FontStr); 
			// These values are A4 paper dimensions in twips. Landscape swaps width and height and
			// adds \landscape.
			if (_options.PageOrientation == QExportPageOrientation.poLandscape)
			{
				this.GetWriter().WriteLn(@"\landscape");
				this.GetWriter().WriteLn(@"\paperw16838");
				this.GetWriter().WriteLn(@"\paperh11906");
			}
			else 
			{
				this.GetWriter().WriteLn(@"\paperw11906");
				this.GetWriter().WriteLn(@"\paperh16838");
			}
			
			// Handlers receive a copy from Clone, so changes they make do not alter
			// Options.HeaderStyle.
			RtfStyle HeaderStyle = _options.HeaderStyle.Clone() as RtfStyle;
			this.RaiseGetHeaderStyle(this, HeaderStyle);

			string AlignStr = string.Empty;
			string ColorStr = string.Empty; 
			string AttrStr = string.Empty;
			string BackgrStr = string.Empty;
			string HighlightsStr = string.Empty;
			
			this.StyleToStrs(HeaderStyle, ref AlignStr, ref FontStr, ref ColorStr, 
				ref AttrStr, ref BackgrStr, ref HighlightsStr); 
			
			// The trailing space ends the last control word, so the text that follows is not read
			// as part of it.
			if (BackgrStr.Length > 0) 
				BackgrStr += " "; 
			if (this.Header.Count > 0)
			{
				// Each header line gets its own group inside one outer group that carries
				// alignment and background. The finally block writes the closing brace even if a
				// write inside the loop throws.
				this.GetWriter().WriteLn('{' + AlignStr + BackgrStr);
				try
				{
					foreach(string S in this.Header)
					{
						string F = FontStr + ColorStr + AttrStr; 
						if (F.Length > 0) 
							F += " ";
						this.GetWriter().WriteLn('{' + HighlightsStr + F + S + '}'); 	
						this.GetWriter().WritePara();
					}
				}
				finally
				{
					this.GetWriter().WriteLn("}");
				}
			}
			// This paragraph break is written whether or not there are any header lines.
			this.GetWriter().WritePara();

			// A single row definition sets no cell gap and places the left edge at 36 twips.
			// Rightx starts at 36 so the cell edges line up with that left edge.
			this.GetWriter().WriteLn ("\\trowd\\trql\\trgaph0\\trleft36");
			int Rightx = 36;
			// The column widths below are scaled by the width of "X" in the caption font.
			int xWidth = QExportCommon.GetDisplayTextWidth("X" , _options.CaptionStyle.Font);
				
			foreach(QExportColumn C in this.Columns)
			{
				// Each right edge adds Width*xWidth*15+10 to the previous one. With xWidth 7, a
				// column of Width 10 ends at 36+1050+10=1096, and a following Width 5 column ends
				// at 1096+525+10=1631.
				Rightx = Rightx + (C.Width * xWidth * 15) + 10;
				this.GetWriter().WriteLn("\\clbrdrl\\brdrth \\clbrdrr\\brdrth \\clbrdrt\\brdrth \\clbrdrb\\brdrth");
				this.GetWriter().WriteLn("\\cellx" + Rightx.ToString());
			}
		}

		protected override void BeforeExport()
		{
			string FontStr = string.Empty;
			
			this.GetWriter().SetFont(_options.DataStyle.Font, true, ref FontStr); 
		}

		protected override string GetColCaption(int Index)
		{
			string Caption = base.GetColCaption (Index);
			
			// The caption style's alignment is mapped first, and talFill falls to left. A
			// per-column entry in CaptionAligns can then override it.
			QExportColAlign HeaderAlign = QExportColAlign.ecaCenter;

			switch(_options.CaptionStyle.Alignment)
			{
				case RtfTextAlignment.talCenter:
					HeaderAlign = QExportColAlign.ecaCenter;
					break;
				case RtfTextAlignment.talRight:
					HeaderAlign = QExportColAlign.ecaRight;
					break;
				default:
					HeaderAlign = QExportColAlign.ecaLeft;
					break;
			}
			
			if (_options.CaptionAligns.Count > 0)
			{
				// The entry is looked up by column name, and only its first letter, in upper case,
				// counts. For example, "right" gives R and right alignment, an unknown letter
				// gives left, and an empty value keeps the alignment from the style.
				int Ind = _options.CaptionAligns.IndexOfName(this.Columns[Index].Name);
				if (Ind > -1)
				{
					if (Options.CaptionAligns.GetValue(this.Columns[Index].Name).Length > 0)
					{
						switch(_options.CaptionAligns.GetValue(this.Columns[Index].Name).ToUpper()[0])
						{
							case 'C':
								HeaderAlign = QExportColAlign.ecaCenter;
								break;
							case 'R':
								HeaderAlign = QExportColAlign.ecaRight;
								break;
							case 'L':
								HeaderAlign = QExportColAlign.ecaLeft;
								break;
							default:
								HeaderAlign = QExportColAlign.ecaLeft;
								break;
						}
					}	
				}
			}
			RtfStyle CaptionStyle = _options.CaptionStyle.Clone() as RtfStyle;
			// Handlers receive the column index and a cloned caption style.
			this.RaiseGetCaptionStyle(this, new RtfGetCaptionStyleEventArgs(Index, CaptionStyle));
			string AlignStr = string.Empty;
			string FontStr = string.Empty;
			string ColorStr = string.Empty; 
			string AttrStr = string.Empty;
			string BackgrStr = string.Empty;
			string HighlightsStr = string.Empty;
			this.StyleToStrs(CaptionStyle, ref AlignStr, ref FontStr, ref ColorStr, 
				ref AttrStr, ref BackgrStr, ref HighlightsStr);
	 
			// The alignment from StyleToStrs is replaced by HeaderAlign, which was computed before
			// the event, so the Alignment of the style passed to handlers does not reach the
			// output.
			AlignStr = this.GetWriter().AlignToStr(HeaderAlign);

			string F = FontStr + ColorStr + AttrStr;
			if (F.Length > 0) F += " ";

			// Each cell paragraph resets formatting, is marked as inside a table with indents of
			// 30 twips on both sides, and ends with \cell.
			return @"\pard\intbl\li30\ri30" + BackgrStr + AlignStr + 
				'{' + HighlightsStr + F + Caption + @"}\cell";
		}

		protected override void WriteCaptionRow()
		{
			string FontStr = string.Empty;

			// The caption font is set on the writer before the caption row is written. The FontStr
			// output is not used.
			this.GetWriter().SetFont(_options.CaptionStyle.Font, true, ref FontStr); 

			// \row closes the table row after all the caption cells.
			this.GetWriter().WriteLn(this.GetCaptionRow() + @"\row");
		}
		protected override string GetColData(QExportCol ExportCol)
		{
			string ColData = base.GetColData(ExportCol);
			int Index = ExportCol.ColumnIndex;

			// Only CRLF pairs become \par breaks, so a multi-line value becomes separate
			// paragraphs within one cell. A lone \n is left as it is.
			ColData = ColData.Replace("\r\n"," \\par ");
			QExportColAlign Align = this.Columns[Index].ColAlign;
			RtfStyle DataStyle = null;

			// With 3 strip styles, column striping gives column 4 the style 4%3=1, and row
			// striping gives RecordCounter 5 the style 2. With striping off or no strip styles,
			// the data style is used.
			if ((_options.StripType != RtfStripType.stNone) && (_options.StripStyles.Count > 0))
			{
				int Ind = 0;
				if (_options.StripType == RtfStripType.stCol)
					Ind = Index % _options.StripStyles.Count;
				else Ind = this.RecordCounter % _options.StripStyles.Count;
				
				DataStyle = _options.StripStyles[Ind].Clone() as RtfStyle;
			}
			else DataStyle = _options.DataStyle.Clone() as RtfStyle;
			// Handlers receive SkipRecCount+RecordCounter as the row number, while the stripe
			// choice above uses RecordCounter alone.
			RaiseGetDataStyle(this, new RtfGetDataStyleEventArgs(this.SkipRecCount+RecordCounter, Index , DataStyle));
				
			string AlignStr = string.Empty;
			string ColorStr = string.Empty; 
			string AttrStr = string.Empty;
			string BackgrStr = string.Empty;
			string HighlightsStr = string.Empty;
			string FontStr = string.Empty;
			this.StyleToStrs(DataStyle, ref AlignStr, ref FontStr, ref ColorStr, 
				ref AttrStr, ref BackgrStr, ref HighlightsStr);
			// Cell alignment comes from the column's ColAlign, not from the style's Alignment.
			AlignStr = this.GetWriter().AlignToStr(Align);
	 
			string F = FontStr + ColorStr + AttrStr;
			if (F.Length > 0) F += " ";
			return @"\pard\intbl\li30\ri30" + BackgrStr + AlignStr + 
				"{" + HighlightsStr + F + ColData + @"}\cell";
		}

		protected override void WriteDataRow()
		{
			this.GetWriter().WriteLn(this.GetDataRow(true) + @"\row");
		}

		protected override void EndExportMethod()
		{
			// \pard ends the table paragraph properties before the footer is written.
			this.GetWriter().WriteLn(@"\pard"); 
			//write the footer at the page
			string AlignStr = string.Empty;
			string ColorStr = string.Empty; 
			string AttrStr = string.Empty;
			string BackgrStr = string.Empty;
			string HighlightsStr = string.Empty; 
			string FontStr = string.Empty;

			RtfStyle FooterStyle = this.Options.FooterStyle.Clone() as RtfStyle;
			this.RaiseGetFooterStyle(this, FooterStyle);

			this.StyleToStrs(FooterStyle, ref AlignStr, ref FontStr, ref ColorStr, 
				ref AttrStr, ref BackgrStr, ref HighlightsStr); 
			
			if (BackgrStr.Length > 0) 
				BackgrStr += " ";
			if (this.Footer.Count > 0)
			{
				// The extra paragraph break before the footer is written only when there are
				// footer lines.
				this.GetWriter().WritePara();
				this.GetWriter().WriteLn('{' + AlignStr + BackgrStr);
				try
				{
					foreach(string S in this.Footer)
					{
						string F = FontStr + ColorStr + AttrStr;
						if (F.Length > 0)
							F += " ";
						this.GetWriter().WriteLn('{' + HighlightsStr + F + S + '}');
						this.GetWriter().WritePara();
					}
				}
				finally
				{
					this.GetWriter().WriteLn("}");
				}
			}
			// The document is closed before the base class finishes the export.
			this.GetWriter().WriteEOF();
			base.EndExportMethod ();
		}

		internal QExportRtfWriter GetWriter()
		{
			// The as-cast gives null when the base writer is not a QExportRtfWriter.
			return base.GetWriter() as QExportRtfWriter;
		}

		protected override Type GetWriterClassType ()
		{
			return typeof(QExportRtfWriter);
		}
		#endregion

		/// <summary>
		/// Writes the footer lines as plain paragraphs with no style groups, then lets the base
		/// class abort the export.
		/// </summary>
		public override void Abort()
		{
			GetWriter().WriteLn(@"\pard");
			
			GetWriter().WritePara();
			foreach (string S in Footer)
			{
				GetWriter().WritePara();
				GetWriter().WriteLn(S);
			}

			base.Abort ();
		}

		/// <summary>
		/// Backslashes are doubled and braces escaped, so that text cannot start an RTF control word
		/// or group.
		/// </summary>
		internal override string NormalString(string S)
		{
			// The buffer starts at the input length and grows as escapes are added. For example,
			// a{b}\ becomes a\{b\}\\.
			StringBuilder Buf = new StringBuilder(S.Length);
			foreach (char C in S)
			{
				if (C == '\\')
				{
					Buf.Append("\\\\");
				}
				else if (C == '{' || C == '}') Buf.Append('\\').Append(C);
				else Buf.Append(C);
			}
			return Buf.ToString();
		}

		#region Props
		/// <summary>
		/// This property is "complex" and contains some subproperties - 
		/// properties of the <see cref="RtfOptions"/> class.
		/// </summary>
		[Description("This property is \"complex\" and contains some subproperties - properties" + 
			" of the RtfOptions class.")]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public RtfOptions Options
		{
			get
			{
				return _options;
			}
			set
			{
				// A null assignment is ignored.
				if (value != null)
				{
					if (_options != value)
						_options = value;
				}
			}
		}

		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection ColumnsWidth
		{
			get
			{
				return base.ColumnsWidth;
			}
			set
			{
				base.ColumnsWidth = value;
			}
		}

		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection NotTruncatableFields
		{
			get
			{
				return base.NotTruncatableFields;
			}
			set
			{
				base.NotTruncatableFields = value;
			}
		}

		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection ColumnsAlign
		{
			get
			{
				return base.ColumnsAlign;
			}
			set
			{
				base.ColumnsAlign = value;
			}
		}

		[Editor(typeof(RtfFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new string FileName 
		{
			get
			{
				return base.FileName;
			}
			set
			{
				base.FileName = value;
			}
		}

		/// <summary>
		/// Determines the encoding type of the result file.
		/// </summary>
		[Description("Determines the encoding type of the result file.")]
		[DefaultValue( RtfEncodingType.etASCII )]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		public RtfEncodingType EncodingType 
		{
			set
			{
				_rtfEncodingType = value;
				// etASCII, and any value not listed, use the culture's ANSI code page. etUTF8 uses
				// Encoding.UTF8.
				switch (value)
				{
					case RtfEncodingType.etASCII:
						_currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
						break;
					case RtfEncodingType.etUTF8:
						_currEncoding = Encoding.UTF8;
						break;
					default:
						_currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
						break;
				}
			}
			get
			{
				return _rtfEncodingType;
			}
		}
		#endregion

		#region Publishers
		internal void RaiseGetHeaderStyle(object Sender, RtfStyle Style)
		{
			if (_getHeaderStyle != null)
				_getHeaderStyle(Sender, Style);
		}
		internal void RaiseGetCaptionStyle(object Sender, RtfGetCaptionStyleEventArgs e)
		{
			// The caption and data raise methods reject null arguments, but the header and footer
			// raise methods do not check their style.
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetCaptionStyle, cls:QExportRTF"); 
			
			if (_getCaptionStyle != null)
				_getCaptionStyle(Sender, e);
		}
		internal void RaiseGetDataStyle(object Sender, RtfGetDataStyleEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("\r\nvar:e, mtd:RaiseGetDataStyle, cls:QExportRTF"); 
			
			if (_getDataStyle != null)
				_getDataStyle(Sender, e);
		}
		internal void RaiseGetFooterStyle(object Sender, RtfStyle Style)
		{
			if (_getFooterStyle != null)
				_getFooterStyle(Sender, Style);
		}
		#endregion
	}
}
