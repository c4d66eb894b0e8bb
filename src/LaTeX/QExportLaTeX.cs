/*
 * Writes tabular data as a LaTeX source document through the base text exporter's hooks.
 * BeginExportMethod writes the document class or style line, the packages, the preamble and the
 * header, then opens a tabular environment whose column layout follows the exported columns.
 * Caption and data rows follow as cells joined by " & ", each closed by a line break and a
 * horizontal rule. EndExportMethod closes the table and the document around the footer, and all
 * output goes through the writer that GetWriter returns.
 */
using System;
using System.Text;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.LaTeX
{
	/// <summary>
	/// Provides exporting data in LaTeX format.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportLaTeX : QExportFormatText
	{
		private StringBuilder _sb = new StringBuilder();
		private LaTeXOptions _options = new LaTeXOptions();
		private StringListCollection _preambula = new StringListCollection();

		#region public methods

		/// <summary>
		/// This method starts the process of data exporting.
		/// </summary> 
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute ();
		}

		#endregion
		
		#region protected methods

		/// <summary>
		/// Writes the row text, then ends the line and draws a horizontal rule, so each data row is
		/// separated from the next by a rule.
		/// </summary>
		protected override void WriteDataRow()
		{						
			this.GetWriter().WriteLn(this.GetDataRow(true));
			this.GetWriter().NewLine();
			this.GetWriter().HLine();
		}

		protected override string GetDataRow(bool NeedFormat)
		{
			// The last three characters are the " & " that GetColData adds after every cell, so
			// cells "a" and "b" give "a & b & ", which becomes "a & b". The text must hold at
			// least three characters or Remove throws.
			string result = base.GetDataRow(NeedFormat);
			// remove the trailing " & "
			return result.Remove(result.Length - 3, 3);
		}

		/// <summary>
		/// The separator follows every cell, including the last, and GetDataRow strips the final
		/// one.
		/// </summary>
		protected override string GetColData(QExportCol ExportCol)
		{
			string result = base.GetColData(ExportCol);
			return result + " & ";
		}

		protected override string GetColCaption(int Index)
		{
			string result = base.GetColCaption(Index);
			return result + " & ";
		}

		protected override string GetCaptionRow()
		{
			string result = base.GetCaptionRow ();
			return result.Remove (result.Length - 3, 3);
		}
				
		protected override void WriteCaptionRow()
		{					
			this.GetWriter().WriteLn(this.GetCaptionRow());
			this.GetWriter().NewLine();
			this.GetWriter().HLine();
		}

		
		/// <summary>
		/// Matches the ten characters that LaTeX treats as commands or delimiters; any other
		/// character returns false.
		/// </summary>
		protected override bool CharInSpecialCharacters(char Char)
		{
			char [] controlChars = new char[] {'#','$','%','&','~','_','^','\\','{','}'};
			foreach (char chr in controlChars)
				if (Char == chr)
					return true;

			return false;
		}

		/// <summary>
		/// The as cast gives null if the base writer is not a QExportLaTeXWriter;
		/// GetWriterClassType reports that type to the base class.
		/// </summary>
		internal QExportLaTeXWriter GetWriter()
		{
			return base.GetWriter() as QExportLaTeXWriter;
		}

		protected override Type GetWriterClassType()
		{
			return typeof(QExportLaTeXWriter) ;
		}

		protected override void BeginExportMethod()
		{
			base.BeginExportMethod();
			
			string docParams = this._options.DocumentParams;			
			// LaTeX 2.09 gets \documentstyle and no inputenc, babel or preamble lines; any other
			// version gets \documentclass. With DocumentParams "a4paper" and the article style,
			// the line is \documentclass[a4paper]{article}.
			if (this._options.LaTeXVersion == LaTeXVersion.LaTeX209)
			{
				if (docParams.Length > 0)
				{
					this._sb.Length = 0;
					this._sb.Append (@"\documentstyle[");
					this._sb.Append (docParams);
					this._sb.Append (@"]{");
					this._sb.Append (this.StyleToStr (this._options.DocumentStyle));
					this._sb.Append ('}');
					this.GetWriter().WriteLn (this._sb.ToString());
				}
				else
				{
					this._sb.Length = 0;
					this._sb.Append (@"\documentstyle{");
					this._sb.Append (this.StyleToStr (this._options.DocumentStyle));
					this._sb.Append ('}');

					this.GetWriter().WriteLn (this._sb.ToString());
				}
			}
			else
			{
				if (docParams.Length > 0)
				{
					this._sb.Length = 0;
					this._sb.Append (@"\documentclass[");
					this._sb.Append (docParams);
					this._sb.Append (@"]{");
					this._sb.Append (this.StyleToStr (this._options.DocumentStyle));
					this._sb.Append ('}');
					this.GetWriter().WriteLn (this._sb.ToString());
				}
				else
				{
					this._sb.Length = 0;
					this._sb.Append (@"\documentclass{");
					this._sb.Append (this.StyleToStr (this._options.DocumentStyle));
					this._sb.Append ('}');
					this.GetWriter().WriteLn (this._sb.ToString());
				}
				// The encoding option is the code page prefixed by "cp", so code page 1251 gives
				// cp1251.
				this.GetWriter().UsePackage ("inputenc", "cp" + this._options.CodePage);
				this.GetWriter().UsePackage ("babel", this._options.Languages);
				// Preamble lines are copied as they are, and the empty line after them is written
				// only when the list has entries.
				if (this._preambula.Count > 0)
				{
					foreach (string s in this._preambula)
				
						this.GetWriter().WriteLn (s);
				
					this.GetWriter().EmptyLine();
				}
			}			
			this.GetWriter().BeginEnv	("document", string.Empty		);			
			// The test ignores case and matches RUSSIAN anywhere in the Languages string.
			if (this._options.Languages.ToUpper().IndexOf ("RUSSIAN") > -1)
				this.GetWriter().WriteLn ("\\Rus");
			this.GetWriter().EmptyLine();

			foreach (string s in this.Header)
				this.GetWriter().WriteLn (s);

			this.GetWriter().WriteLn ("\\par\\bigskip");		
			// docParams is reused for the tabular column spec: right-aligned for numeric columns,
			// left-aligned otherwise, with a rule on each side. Numeric, text and numeric columns
			// give "|r|l|r|".
			docParams = "|";
			foreach (QExportColumn col in this.Columns)				
				if (col.IsNumeric)
					docParams += "r|";
				else
					docParams += "l|";
			
			
			this.GetWriter().BeginEnv	("tabular", docParams			);			
			this.GetWriter().HLine		(								);		
		}

		protected override void EndExportMethod()
		{
			// The environments close in reverse order of opening, with the footer between them,
			// and all of this is written before the base class finishes the export.
			this.GetWriter().EndEnv		("tabular"					);			
			this.GetWriter().EmptyLine	(							);
			
			foreach (string s in this.Footer)
				this.GetWriter().WriteLn (s);

			this.GetWriter().EndEnv		("document"					);			

			base.EndExportMethod();			
		}

		/// <summary>
		/// Maps the style to a LaTeX class name; any other value yields an empty string, so the
		/// opening line ends in {}.
		/// </summary>
		protected string StyleToStr(LaTeXDocStyle Value)
		{
			switch (Value)
			{
				case LaTeXDocStyle.dsArticle:
					return "article";
				case LaTeXDocStyle.dsBook:
					return "book";
				default:
					return string.Empty;
			}
		}

		#endregion

		#region public properties

		/// <summary>		
		/// This is a list of all of the fields that cannot be truncated.
		/// </summary> 
		[System.ComponentModel.Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]		
		public StringListCollection NotTruncatableFields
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
	
		/// <summary>		
		/// Defines the options of the LaTeX document.
		/// </summary> 
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("This property is \"complex\" and contains a number of subproperties - properties of the class LaTeXOptions.")]		
		public LaTeXOptions Options
		{
			// Null and the current instance are ignored, so Options and Preambula are never null.
			set 
			{
				if ((value != null) && (value != this._options))
					this._options = value;
			}
			get { return this._options; }
		}

		/// <summary>		
		/// This is a list of all of the preambula LaTeX commands.
		/// </summary> 
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]		
		[Description("Determines all the additional LaTeX commands that you would like to place before document.")]
		public StringListCollection Preambula
		{
			set 
			{
				if ((value != null) && (value != this._preambula))
					this._preambula = value;
			}
			get { return this._preambula; }
		}

		/// <summary>
		/// Hides the base FileName to attach the LaTeX file name editor; the value is stored by the
		/// base property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(LaTeXFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Browsable(true)]
		public new string FileName
		{
			get { return base.FileName;	}
			set { base.FileName = value;	}
		}
		
		/// <summary>
		/// Hides the base EncodingType to declare UTF-8 as the designer default; the value is
		/// stored by the base property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(EncodingType.etUTF8)]
		public new EncodingType EncodingType
		{
			get {	return base.EncodingType;	}
			set {	base.EncodingType = value;	}
		}
		
		#endregion
	}
}
