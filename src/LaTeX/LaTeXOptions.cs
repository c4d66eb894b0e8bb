/*
 * Holds the settings for LaTeX output: document style, LaTeX version, document parameters,
 * languages and code page, with designer attributes that give their default values. Clone builds a
 * new instance and copies all five settings one by one. The property setters store the value as
 * given. The one exception is CodePage, which falls back to the system default code page.
 */
namespace ZalleVia.QExport.LaTeX
{
	using System;
	using System.ComponentModel;
	using System.Text;

	using ZalleVia.QExport;
	using ZalleVia.QExport.Common;

	public class LaTeXOptions : ICloneable
	{
		public LaTeXOptions()
		{
		}

		#region ICloneable Members
		/// <summary>
		/// Copies each setting through its property setter, so CodePage is checked again on the
		/// copy. The string settings are shared by reference with the source.
		/// </summary>
		public object Clone()
		{
			LaTeXOptions o = new LaTeXOptions();
			o.DocumentStyle = this.DocumentStyle;
			o.DocumentParams = this.DocumentParams;
			o.LaTeXVersion = this.LaTeXVersion;
			o.Languages = this.Languages;
			o.CodePage = this.CodePage;
			return o;
		}
		#endregion
		#region Private members
		/// <summary>
		/// Has no initializer, so it starts as the zero value of LaTeXDocStyle.
		/// </summary>
		private LaTeXDocStyle _documentStyle;
		private LaTeXVersion  _laTeXVersion = LaTeXVersion.LaTeX2e;
		private string _documentParams = "a4paper";
		private string _languages = "english";
		/// <summary>
		/// Starts at the code page of Encoding.Default. The setter for CodePage also falls back to
		/// this value.
		/// </summary>
		private int _codePage = Encoding.Default.CodePage;
		#endregion

		/// <summary>
		/// Switches on the use of a given LaTeX version.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[DefaultValue( LaTeXVersion.LaTeX2e )]
		public LaTeXVersion LaTeXVersion
		{
			set
			{
				if (value != _laTeXVersion)
					_laTeXVersion = value;
			}
			get
			{
				return _laTeXVersion;
			}
		}

		/// <summary>
		/// Defines the document style.
		/// </summary>
		[DefaultValue( LaTeXDocStyle.dsArticle )]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		public LaTeXDocStyle DocumentStyle
		{
			set
			{
				if (value != _documentStyle)
					_documentStyle = value;
			}
			get
			{
				return _documentStyle;
			}
		}
		
		/// <summary>
		/// Defines the document parameters.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[DefaultValue( "a4paper")]
		public string DocumentParams
		{
			set
			{
				if (value != _documentParams)
					_documentParams = value;
			}
			get
			{
				return _documentParams;
			}
		}

		/// <summary>
		/// The languages of the document.
		/// </summary>
		[DefaultValue( "english" )]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		public string Languages
		{
			set
			{
				if (value != _languages)
					_languages = value;
			}
			get
			{
				return _languages;
			}
		}

		/// <summary>
		/// The code page value.
		/// </summary>
		[DefaultValue( 1252 )]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		public int CodePage
		{
			set
			{
				if (_codePage != value)
					_codePage = value;
				// Any zero or negative value resets the code page to the default. For example,
				// setting -1 stores Encoding.Default.CodePage, not -1.
				if (_codePage <= 0)
					_codePage = Encoding.Default.CodePage;
			}
			get
			{
				return _codePage;
			}
		}

	}
}
