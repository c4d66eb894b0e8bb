using System;
using System.ComponentModel;
using System.Drawing.Design;

using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Utils;


namespace ZalleVia.QExport.Base
{
	#region QExportAdvancedText

	/// <summary>
	/// Represents a export provider which allows Header and Footer settings and export data to file
	/// </summary>
	public abstract class QExportAdvancedText : QExportText
	{
		#region initialization

		/// <summary>
		///  Save a provider properties to INI file
		/// </summary>
		/// <param name="IniFile">The INI file</param>
		protected override void SaveProperties(CIniFile IniFile)
		{
			// The base provider's settings are written first; this class adds only the HEADER and
			// FOOTER sections.
			base.SaveProperties(IniFile);

			// The section is dropped before writing so a shorter header leaves no stale lines. For
			// example, three saved lines followed by one new line would otherwise keep line1 and
			// line2.
			IniFile.RemoveSection("HEADER");
			for (int i = 0; i < Header.Count; i++)
			{
				// Keys are numbered from the list position (line0, line1, ...), so the line order
				// is carried in the key names.
				IniFile.WriteValue("HEADER", String.Format("{0}{1}", "line", i), Header[i]);
			}

			// Cleared for the same reason as HEADER, so old footer lines beyond the new count do
			// not remain.
			IniFile.RemoveSection("FOOTER");
			for (int i = 0; i < Footer.Count; i++)
			{
				IniFile.WriteValue("FOOTER", String.Format("{0}{1}", "line", i), Footer[i]);
			}
		}
		
		/// <summary>
		/// Load a provider properties from INI file
		/// </summary>
		/// <param name="IniFile">The INI file</param>
		protected override void LoadProperties(CIniFile IniFile)
		{
			base.LoadProperties(IniFile);

			Array keys = null;
			IniFile.ReadValues("HEADER", ref keys);
			// When no key names come back, the header already held is left as it was rather than
			// cleared.
			if (keys != null)
			{
				Header.SetStrings(keys as string[]);
				for (int i = 0; i < Header.Count; i++)
				{
					Header[i] = IniFile.ReadValue("HEADER", Header[i], String.Empty);
				}
			}

			IniFile.ReadValues("FOOTER", ref keys);
			if (keys != null)
			{
				Footer.SetStrings(keys as string[]);
				for (int i = 0; i < Footer.Count; i++)
				{
					Footer[i] = IniFile.ReadValue("FOOTER", Footer[i], String.Empty);
				}
			}
		}

		#endregion

		#region Header
		/// <summary>
		/// Gets/sets a string collection that contains a header
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",typeof(UITypeEditor))]
		[Browsable(true)]
		public new ZalleVia.QExport.Collections.StringListCollection Header
		{
			// Storage stays in the base class; this member only adds designer metadata such as the
			// string collection editor.
			get { return base.Header; }
			set { base.Header = value; }
		}
		#endregion

		#region Footer
		/// <summary>
		/// Gets/sets a string collection that contains a footer
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",typeof(UITypeEditor))]
		[Browsable(true)]
		public new ZalleVia.QExport.Collections.StringListCollection Footer
		{
			get { return base.Footer; }
			set { base.Footer = value; }
		}
		#endregion
	}

	#endregion

	#region QExportFormatText

	/// <summary>
	/// Represents a export provider which allows Field Type-specific settings and export data to file
	/// </summary>
	public abstract class QExportFormatText : QExportAdvancedText
	{
		#region initialization

		/// <summary>
		/// Save a provider properties to INI file
		/// </summary>
		/// <param name="IniFile">The INI file</param>
		protected override void SaveProperties(CIniFile IniFile)
		{
			base.SaveProperties(IniFile);

			// bool.ToString writes "True" or "False", which Convert.ToBoolean reads back on load.
			IniFile.WriteValue("GENERAL", "AllowCaptions", AllowCaptions.ToString());
			// Cleared before writing, like HEADER, so a shorter caption list leaves no old lines.
			IniFile.RemoveSection("CAPTIONS");
			for (int i = 0; i < Captions.Count; i++)
			{
				IniFile.WriteValue("CAPTIONS", String.Format("{0}{1}", "line", i), Captions[i]);
			}

			IniFile.WriteValue("FORMATS", "Integer", Formats.IntegerFormat);
			IniFile.WriteValue("FORMATS", "Float", Formats.FloatFormat);
			IniFile.WriteValue("FORMATS", "Time", Formats.TimeFormat);
			IniFile.WriteValue("FORMATS", "DateTime", Formats.DateTimeFormat);
			IniFile.WriteValue("FORMATS", "Currency", Formats.CurrencyFormat);
			IniFile.WriteValue("FORMATS", "BooleanTrue", Formats.BooleanTrue);
			IniFile.WriteValue("FORMATS", "BooleanFalse", Formats.BooleanFalse);
			IniFile.WriteValue("FORMATS", "NullString", Formats.NullString);
			// Cleared before writing, so fewer user formats than last time leave no old lines in
			// the file.
			IniFile.RemoveSection("USER_FORMATS");
			for (int i = 0; i < UserFormats.Count; i++)
			{
				IniFile.WriteValue("USER_FORMATS", String.Format("{0}{1}", "line", i), UserFormats[i]);
			}
		}

		/// <summary>
		/// Load a provider properties from INI file
		/// </summary>
		/// <param name="IniFile">The INI file</param>
		protected override void LoadProperties(CIniFile IniFile)
		{
			base.LoadProperties(IniFile);

			// The current value is the fallback, so a missing key keeps it. Text that is not a
			// boolean makes Convert.ToBoolean throw a FormatException.
			this.AllowCaptions = Convert.ToBoolean(IniFile.ReadValue("GENERAL", "AllowCaptions", AllowCaptions.ToString()));

			Array keys = null;
			string[] strItems = null;

			// Cleared first, so a file without a CAPTIONS section yields an empty list. HEADER and
			// FOOTER instead keep their lines in that case.
			Captions.Clear();
			IniFile.ReadValues("CAPTIONS", ref keys);
			if (keys != null)
			{
				strItems = keys as string[];
				for (int i = 0; i < strItems.Length; i++)
				{
					// Only the values are kept and the line key names are dropped. Captions follow
					// the order in which ReadValues returns the keys.
					Captions.Add(IniFile.ReadValue("CAPTIONS", strItems[i], String.Empty));
				}
			}

			// Each format falls back to its current value, so keys absent from the file leave
			// those formats unchanged.
			this.Formats.IntegerFormat = IniFile.ReadValue("FORMATS", "Integer", Formats.IntegerFormat);
			this.Formats.FloatFormat = IniFile.ReadValue("FORMATS", "Float", Formats.FloatFormat);
			this.Formats.TimeFormat = IniFile.ReadValue("FORMATS", "Time", Formats.TimeFormat);
			this.Formats.DateTimeFormat = IniFile.ReadValue("FORMATS", "DateTime", Formats.DateTimeFormat);
			this.Formats.CurrencyFormat = IniFile.ReadValue("FORMATS", "Currency", Formats.CurrencyFormat);
			this.Formats.BooleanTrue = IniFile.ReadValue("FORMATS", "BooleanTrue", Formats.BooleanTrue);
			this.Formats.BooleanFalse = IniFile.ReadValue("FORMATS", "BooleanFalse", Formats.BooleanFalse);
			this.Formats.NullString = IniFile.ReadValue("FORMATS", "NullString", Formats.NullString);

			// Cleared first, like captions, so a missing USER_FORMATS section means no user
			// formats after loading.
			UserFormats.Clear();
			IniFile.ReadValues("USER_FORMATS", ref keys);
			strItems = keys as string[];
			if (strItems != null)
			{
				for (int i = 0; i < strItems.Length; i++)
				{
					UserFormats.Add(IniFile.ReadValue("USER_FORMATS", strItems[i], String.Empty));
				}
			}
		}
		#endregion

		#region AllowCaptions
		/// <summary>
		/// Gets/sets whether export Captions from Header to file. 
		/// If SingleFile is True then only one line will be used.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		public new bool AllowCaptions
		{
			get { return base.AllowCaptions; }
			set { base.AllowCaptions = value; }
		}
		#endregion

		#region Captions
		/// <summary>
		/// Gets/sets a string collection that contains a captions
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",typeof(UITypeEditor))]
		[Browsable(true)]
		public new ZalleVia.QExport.Collections.StringListCollection Captions
		{
			get { return base.Captions; }
			set { base.Captions = value; }
		}
		#endregion

		#region Formats
		/// <summary>
		/// Gets/sets a string format list
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public new QExportFormats Formats
		{
			get { return base.Formats; }
			set { base.Formats = value; }
		}
		#endregion

		#region UserFormats
		/// <summary>
		/// Gets/sets a string collection that contains a user formats
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",typeof(UITypeEditor))]
		[Browsable(true)]
		public new ZalleVia.QExport.Collections.StringListCollection UserFormats
		{
			get { return base.UserFormats; }
			set { base.UserFormats = value; }
		}
		#endregion
	}

	#endregion
}
