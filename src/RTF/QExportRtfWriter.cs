using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// Writes an RTF document. Styles add fonts and colours while the body is written, after the
	/// tables were asked for, so the body is kept in memory and the document (BOF, header, font
	/// and colour tables, body, closing brace) goes out at WriteEOF, or at Close after an abort.
	/// </summary>
	internal class QExportRtfWriter : QExportTxtWriter
	{
		private StringBuilder _body = new StringBuilder();
		private ArrayList _fontTable = new ArrayList();
		private RtfColorTable _colorTable = new RtfColorTable();
		private bool _bof;
		private bool _header;
		private bool _writeFontTable;
		private bool _writeColorTable;
		private bool _flushed;

		public QExportRtfWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
		{
		}

		/// <summary>
		/// Body text goes to the buffer.
		/// </summary>
		public override void Write(string S)
		{
			_body.Append(S);
		}

		/// <summary>
		/// Opens the document group; WriteEOF closes it.
		/// </summary>
		public void WriteBOF()
		{
			_bof = true;
		}

		/// <summary>
		/// The character set words, with the code page of the output encoding.
		/// </summary>
		public void WriteHeader()
		{
			_header = true;
		}

		public void AddFont(RtfFontTableItem Item)
		{
			_fontTable.Add(Item);
		}

		public void WriteFontTable()
		{
			_writeFontTable = true;
		}

		public int AddColor(RtfColorTableItem Item)
		{
			return _colorTable.Add(Item);
		}

		public void WriteColorTable()
		{
			_writeColorTable = true;
		}

		/// <summary>
		/// Sets FontStr to \f&lt;number&gt;\fs&lt;half points&gt; for F, adding F's name to the font
		/// table if it is not there; with Write the words are also written as a line.
		/// </summary>
		public void SetFont(Font F, bool Write, ref string FontStr)
		{
			int number = -1;
			foreach (RtfFontTableItem item in _fontTable)
			{
				if (item.Name == F.Name)
				{
					number = item.Number;
					break;
				}
			}
			if (number < 0)
			{
				number = _fontTable.Count;
				_fontTable.Add(new RtfFontTableItem(number, "nil", F.Name));
			}
			FontStr = @"\f" + number.ToString() + @"\fs" + ((int)Math.Round(F.SizeInPoints * 2)).ToString();
			if (Write)
				WriteLn(FontStr);
		}

		/// <summary>
		/// The control word that selects C from the colour table, adding C if it is not there.
		/// Table position i is RTF colour i + 1, as colour 0 is the "auto" entry.
		/// </summary>
		public string GetColorText(Color C, RtfColorType T)
		{
			int index = _colorTable.GetColorIndex(C);
			if (index < 0)
			{
				_colorTable.Add(new RtfColorTableItem(C));
				index = _colorTable.GetLastIndex();
			}
			string number = (index + 1).ToString();
			switch (T)
			{
				case RtfColorType.ctBackground:
					return @"\cbpat" + number;
				case RtfColorType.ctHighlight:
					return @"\highlight" + number;
				default:
					return @"\cf" + number;
			}
		}

		public string AlignToStr(QExportColAlign A)
		{
			switch (A)
			{
				case QExportColAlign.ecaCenter:
					return @"\qc";
				case QExportColAlign.ecaRight:
					return @"\qr";
				default:
					return @"\ql";
			}
		}

		public void WritePara()
		{
			WriteLn(@"\par");
		}

		/// <summary>
		/// Writes the whole document, ending with the closing brace.
		/// </summary>
		public void WriteEOF()
		{
			if (_flushed) return;
			_flushed = true;

			StringBuilder doc = new StringBuilder();
			if (_bof)
				doc.Append(@"{\rtf1");
			if (_header)
				doc.Append(@"\ansi\ansicpg" + Writer.Encoding.CodePage.ToString() + @"\deff0" + "\r\n");
			if (_writeFontTable)
			{
				doc.Append(@"{\fonttbl");
				foreach (RtfFontTableItem item in _fontTable)
					doc.Append(item.AsText);
				doc.Append("}\r\n");
			}
			if (_writeColorTable)
			{
				doc.Append(@"{\colortbl;");
				foreach (RtfColorTableItem item in _colorTable)
					doc.Append(item.AsText);
				doc.Append("}\r\n");
			}
			doc.Append(_body.ToString());
			if (_bof)
				doc.Append("}");
			Writer.Write(doc.ToString());
		}

		/// <summary>
		/// An aborted export never reaches WriteEOF, so the document is written here then.
		/// </summary>
		public override void Close()
		{
			if (Writer != null)
				WriteEOF();
			base.Close();
		}
	}
}
