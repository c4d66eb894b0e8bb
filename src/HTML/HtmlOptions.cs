/*
 * Holds the page appearance settings for HTML output: the background color and image file, three
 * link colors, the body text font and color, extra body attributes, and flags. Clone gives the
 * copy its own Font and its own attribute list. SaveToIniFile and LoadFromIniFile keep the
 * settings in one ini section. Colors are stored as hex ARGB, the font by name only, and the
 * attributes as one ';'-joined string. On load, a missing color key falls back to the classic
 * template's color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.HTML
{
	#region HtmlOptions
	/// <summary>
	/// Contains HTML export options.
	/// </summary>
	public class HtmlOptions : System.ICloneable
	{
		#region Private variables
		/// <summary>
		/// Empty means no color set. Empty.ToArgb() is 0, so a saved Empty color comes back from
		/// LoadFromIniFile as FromArgb(0), which has all components zero and does not equal
		/// Color.Empty.
		/// </summary>
		private System.Drawing.Color _backgroundColor = System.Drawing.Color.Empty;
		private string _backgroundFileName = string.Empty;
		private System.Drawing.Color _vLinkColor = System.Drawing.Color.Empty;
		private System.Drawing.Color _linkColor = System.Drawing.Color.Empty;
		private System.Drawing.Color _aLinkColor = System.Drawing.Color.Empty;
		/// <summary>
		/// This object owns the font. The TextFont setter and LoadFromIniFile both dispose the
		/// current font before replacing it.
		/// </summary>
		private System.Drawing.Font _textFont = new System.Drawing.Font("Arial", 8F);
		private System.Drawing.Color _textFontColor = System.Drawing.Color.Black;
		private ZalleVia.QExport.Collections.StringListCollection _advancedAttributes = new ZalleVia.QExport.Collections.StringListCollection();
		/// <summary>
		/// By default only the doFontSize flag is set, not doFontName.
		/// </summary>
		private DefaultOptions _defaultOptions = DefaultOptions.doFontSize;
		#endregion // Private variables
		#region Private methods
		#endregion // Private methods
		#region Creator & Destructor
		/// <summary>
		/// Creator
		/// </summary>
		public HtmlOptions()
		{
		}

		#endregion // Creator & Destructor
		#region Public methods
		/// <summary>
		/// Returns object clone.
		/// </summary>
		public object Clone()
		{
			HtmlOptions opt = new HtmlOptions();
			opt.BackgroundColor = this.BackgroundColor;
			opt.BackgroundFileName = this.BackgroundFileName;
			opt.LinkColor = this.LinkColor;
			opt.VLinkColor = this.VLinkColor;
			opt.ALinkColor = this.ALinkColor;
			// The clone gets its own Font and attribute list, since setting a new TextFont disposes
			// the old one and the list is edited in place.
			opt.TextFont = (Font)this.TextFont.Clone();
			opt.TextFontColor = this.TextFontColor;
			opt.DefaultOptions = this.DefaultOptions;
			// The strings are copied into an array and passed to SetStrings, so later edits to
			// either list do not reach the other.
			string[] attributes = new string[this.AdvancedAttributes.Count];
			this.AdvancedAttributes.CopyTo(attributes, 0);
			opt.AdvancedAttributes.SetStrings(attributes);
			return opt;
		}
		/// <summary>
		/// Saves object options to the ini-file.
		/// </summary>
		public void SaveToIniFile(CIniFile IniFile, string Section)
		{
			// background color
			IniFile.WriteValue(Section, "BackgroundColor", this._backgroundColor.ToArgb().ToString("X"));
			IniFile.WriteValue(Section, "BackgroundFile", this._backgroundFileName);

			// With full alpha the ARGB int is negative, and "X" writes its two's-complement hex.
			// For example, Black is written as "FF000000", and Convert.ToInt32 with base 16 reads
			// that back to the same negative int.
			IniFile.WriteValue(Section, "VLinkColor", this._vLinkColor.ToArgb().ToString("X"));
			IniFile.WriteValue(Section, "LinkColor", this._linkColor.ToArgb().ToString("X"));
			IniFile.WriteValue(Section, "ALinkColor", this._aLinkColor.ToArgb().ToString("X"));

			// Only the font name is saved. Size and style are lost, and loading always builds an
			// 8-point regular font.
			IniFile.WriteValue(Section, "FontName", this._textFont.Name);
			IniFile.WriteValue(Section, "FontColor", this._textFontColor.ToArgb().ToString("X"));

			// The Count argument is only the builder's starting capacity, not a limit.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(this._advancedAttributes.Count);
			foreach(string s in this._advancedAttributes)
			{
				// Attributes are joined with ';'. A ';' inside a double-quoted value, as in
				// style="margin:0; padding:0", stays in its attribute when loading.
				sb.AppendFormat("{0}{1}", s, ';');
			}
			// Removes the trailing ';' left by the loop. For example, "a=1" and "b=2" give
			// "a=1;b=2;", which is trimmed to "a=1;b=2". An empty list writes an empty string.
			if(sb.Length>0) sb.Remove(sb.Length-1, 1);
			IniFile.WriteValue(Section, "BodyAdvanced", sb.ToString());
		}
		/// <summary>
		/// Loads object options from the ini-file.
		/// </summary>
		public void LoadFromIniFile(CIniFile IniFile, string Section)
		{
// background color
			this._backgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "BackgroundColor", QExportHtmlTemplates.RhtClassic.RBackgroundColor.ToArgb().ToString("X")), 16));
			this._backgroundFileName = IniFile.ReadValue(Section, "BackgroundFile", string.Empty);

			this._vLinkColor = System.Drawing.Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "VLinkColor", QExportHtmlTemplates.RhtClassic.RVLinkColor.ToArgb().ToString("X")), 16));
			this._linkColor = System.Drawing.Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "LinkColor", QExportHtmlTemplates.RhtClassic.RLinkColor.ToArgb().ToString("X")), 16));
			this._aLinkColor = System.Drawing.Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "ALinkColor", QExportHtmlTemplates.RhtClassic.RALinkColor.ToArgb().ToString("X")), 16));


			// A missing FontName key gives "Arial", which matches the field's starting font.
			string FontName = IniFile.ReadValue(Section, "FontName", "Arial");
			// The old font is disposed before the new one is assigned, so any outside reference to
			// it becomes unusable.
			if(this._textFont != null) this._textFont.Dispose();
			this._textFont = new Font(FontName, 8F);
			this._textFontColor = System.Drawing.Color.FromArgb(Convert.ToInt32(IniFile.ReadValue(Section, "FontColor", QExportHtmlTemplates.RhtClassic.RDefaultTextColor.ToArgb().ToString("X")), 16));

			string adv = IniFile.ReadValue(Section, "BodyAdvanced", string.Empty);
			if(adv.Length>0)
			{
				// The lookahead splits on a ';' only when an even number of double quotes follows
				// it up to the end, which means the ';' is outside any quoted value. For example,
				// bgcolor=red;style="a:0; b:0" becomes two attributes.
				this._advancedAttributes.SetStrings(System.Text.RegularExpressions.Regex.Split(adv, ";(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)"));
			}
			else
			{
				// An empty value replaces the list with a new empty collection rather than
				// clearing it. A list obtained earlier from AdvancedAttributes keeps its old
				// items.
				if(this._advancedAttributes.Count>0) this._advancedAttributes = new StringListCollection();
			}
		}
		#endregion // Public methods
		#region Public properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public System.Drawing.Color BackgroundColor
		{
			get{return _backgroundColor;}
			set
			{
				if(value!=_backgroundColor)
				{
					_backgroundColor = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("")]
		[Editor(typeof(ZalleVia.QExport.PropEditors.BkgFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BackgroundFileName
		{
			get{return _backgroundFileName;}
			set
			{
				if (value != _backgroundFileName)
				{
					_backgroundFileName = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public System.Drawing.Color LinkColor
		{
			get{return _linkColor;}
			set
			{
				if(value!=_linkColor)
				{
					_linkColor = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public System.Drawing.Color VLinkColor
		{
			get{return _vLinkColor;}
			set
			{
				if(value!=_vLinkColor)
				{
					_vLinkColor = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public System.Drawing.Color ALinkColor
		{
			get{return _aLinkColor;}
			set
			{
				if(value!=_aLinkColor)
				{
					_aLinkColor = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public System.Drawing.Font TextFont
		{
			get{return _textFont;}
			set
			{
				// A null value is ignored. Any other instance replaces the current font and
				// disposes the old one, so callers must not keep using the font they replaced.
				if (value!=null)
				{
					if (value!=_textFont)
					{
						_textFont.Dispose();
						_textFont = value;
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(System.Drawing.Color), "Black")]
		public System.Drawing.Color TextFontColor
		{
			get{return _textFontColor;}
			set
			{
				if(value!=_textFontColor)
				{
					_textFontColor = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public ZalleVia.QExport.Collections.StringListCollection AdvancedAttributes
		{
			get{return _advancedAttributes;}
			// A null value is ignored. The given collection is stored by reference, so later edits
			// made through the caller's reference change these options.
			set
			{
				if (value!=null)
				{
					if (value!=_advancedAttributes)
					{
						_advancedAttributes = value;
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(DefaultOptions.doFontSize)]
		public DefaultOptions DefaultOptions
		{
			get{return _defaultOptions;}
			set
			{
				if(value!=_defaultOptions)
				{
					_defaultOptions = value;
				}
			}
		}
		#endregion // Public properties

	}
	#endregion // HtmlOptions
}
