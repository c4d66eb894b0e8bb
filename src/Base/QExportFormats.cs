using System;
using System.ComponentModel;
using System.Drawing.Design;

using ZalleVia.QExport.Common;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// Describes the formats of the fields.
	/// </summary>
	public class QExportFormats : ICloneable
	{
		#region Variables
		/// <summary>
		/// Field initializers are overwritten by ResetFormats in the constructor. Only
		/// IntegerFormat, FloatFormat and CurrencyFormat defaults depend on the owner: a QExportXLS
		/// or XlsSheet owner gets spreadsheet formats, any other or null owner gets .NET standard
		/// format strings.
		/// </summary>
		private object _owner;
		private string _integerFormat = "g";
		private string _floatFormat = "g";
		private string _timeFormat = QExportConsts.DefaultTimeFormat;
		private string _dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
		private string _currencyFormat = "c";
		private string _booleanTrue = "true";
		private string _booleanFalse = "false";
		private string _nullString = "null";
		private string _cultureName = QExportConsts.DefaultCultureName;
		#endregion Variables

		#region Constructors
		/// <summary>
		/// The owner is kept because later resets and empty assignments pick their defaults from
		/// its type.
		/// </summary>
		public QExportFormats(object Owner)
		{
			_owner = Owner;
			ResetFormats(Owner);
		}
		#endregion Constructors

		#region ICloneable Members
		public object Clone()
		{
			// The copy is built with the same owner, so its defaults and empty-value handling
			// follow the same rules. Values are copied through the setters.
			QExportFormats newformats = new QExportFormats(_owner);
			newformats.IntegerFormat = IntegerFormat;
			newformats.FloatFormat = FloatFormat;
			newformats.TimeFormat = TimeFormat;
			newformats.DateTimeFormat = DateTimeFormat;
			newformats.CurrencyFormat = CurrencyFormat;
			newformats.BooleanTrue = BooleanTrue;
			newformats.BooleanFalse = BooleanFalse;
			newformats.NullString = NullString;
			newformats.CultureName = CultureName;
			return newformats;
		}
		#endregion ICloneable Members

		#region Internal Functions
		/// <summary>
		/// The owner's type is checked here, not _owner, so resetting with a different owner
		/// changes the defaults without changing the stored owner. The ShouldSerialize and Reset
		/// methods below compare against _owner.
		/// </summary>
		public void ResetFormats(object Owner)
		{
			if (Owner != null && (Owner is QExportXLS || Owner is XlsSheet))
			{
				// For 1234567 this gives "1,234,567", grouped by the culture's separator.
				_integerFormat = "#,###,##0";
				// For 1234.5 this gives "1,234.50". Two decimals are always shown.
				_floatFormat = "#,###,##0.00";
				_currencyFormat = QExportConsts.XlsCurrencyFormat;
			}
			else
			{
				_integerFormat = "g";
				_floatFormat = "g";
				_currencyFormat = "c";
			}
			_timeFormat = QExportConsts.DefaultTimeFormat;
			_dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
			_booleanTrue = "true";
			_booleanFalse = "false";
			_nullString = "null";
			_cultureName = QExportConsts.DefaultCultureName;
		}

		/// <summary>
		/// The Windows Forms designer finds ShouldSerializeX and ResetX by name through reflection.
		/// Renaming them, or letting their defaults drift from ResetFormats, changes what is
		/// written to designer code.
		/// </summary>
		private bool ShouldSerializeIntegerFormat()
		{
			// For a spreadsheet owner "g" is not the default, so it is serialized.
			if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
				return string.Compare(_integerFormat, "#,###,##0") != 0;
			return string.Compare(_integerFormat, "g") != 0;
		}
		private void ResetIntegerFormat()
		{
			if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
				_integerFormat = "#,###,##0";
			else
				_integerFormat = "g";
		}

		private bool ShouldSerializeFloatFormat()
		{
			if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
				return string.Compare(_floatFormat, "#,###,##0.00") != 0;
			return string.Compare(_floatFormat, "g") != 0;
		}
		private void ResetFloatFormat()
		{
			if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
				_floatFormat = "#,###,##0.00";
			else
				_floatFormat = "g";
		}

		private bool ShouldSerializeTimeFormat()
		{
			return string.Compare(_timeFormat, QExportConsts.DefaultTimeFormat) != 0;
		}
		private void ResetTimeFormat()
		{
			_timeFormat = QExportConsts.DefaultTimeFormat;
		}

		private bool ShouldSerializeDateTimeFormat()
		{
			return string.Compare(_dateTimeFormat, QExportConsts.DefaultDateTimeFormat) != 0;
		}
		private void ResetDateTimeFormat()
		{
			_dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
		}

		private bool ShouldSerializeCurrencyFormat()
		{
			if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
				return string.Compare(_currencyFormat, QExportConsts.XlsCurrencyFormat) != 0;
			return string.Compare(_currencyFormat, "c") != 0;
		}
		private void ResetCurrencyFormat()
		{
			if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
				_currencyFormat = QExportConsts.XlsCurrencyFormat;
			else
				_currencyFormat = "c";
		}

		/// <summary>
		/// CultureName has no ShouldSerialize counterpart for an empty value. Its setter stores an
		/// empty string as given.
		/// </summary>
		private bool ShouldSerializeCultureName()
		{
			return string.Compare(_cultureName, QExportConsts.DefaultCultureName) != 0;
		}
		private void ResetCultureName()
		{
			_cultureName = QExportConsts.DefaultCultureName;
		}
		#endregion Internal Functions

		#region Properties
		/// <summary>
		/// Determines the representation of integer fields in the result file.
		/// </summary>
		/// <remarks>
		///Integer format determines the representation of integer, short and long integer fields in the result file for the editions that support cell formatting (TXT and Access editions don't support cell formatting). It accepts the following values:<br />
		///* Custom format<br />
		///* the <b>boolean</b> format (0:false 1:true)<br />
		///* all <b>numeric</b> formats<br />
		///* all <b>currency</b> formats (Example: c, c2, c3 etc)<br />
		///For more info about the available formats you may refer to the <a href="ms-help://MS.NETFrameworkSDK.August2005/cpguide/html/cpconFormattingOverview.htm">Custom Numeric Format Strings</a> topic in .NET Framework.
		/// </remarks>
		[Editor(typeof(IntegerFormatEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the representation of integer fields in the result file.")]
		public string IntegerFormat
		{
			get { return _integerFormat; }
			set
			{
				// Value must not be null. An empty string restores the owner's default instead of
				// storing "", so the format is never empty.
				if (value.Length == 0)
				{
					if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
						_integerFormat = "#,###,##0";
					else
						_integerFormat = "g";
				}
				else
					_integerFormat = value;
			}
		}

		/// <summary>
		///Float format is used to define the representation of real fields in the result file (for example: double and float fields).
		///It accepts the following values:<br />
		///* Custom formats<br />
		///* all <b>numeric</b> formats<br />
		///* all <b>currency</b> formats (Examples: c, c2, c3 etc)<br />
		///For more info about the available formats you may refer to the <a href="ms-help://MS.NETFrameworkSDK.August2005/cpguide/html/cpconFormattingOverview.htm">Custom Numeric Format Strings</a> topic in .NET Framework.
		/// </summary>
		/// <remarks>
		///Float format is used to define the representation of real fields in the result file (for example: double and float fields).
		///It accepts the following values:<br />
		///* Custom formats<br />
		///* all <b>numeric</b> formats<br />
		///* all <b>currency</b> formats (Examples: c, c2, c3 etc)<br />
		///For more info about the available formats you may refer to the <a href="ms-help://MS.NETFrameworkSDK.August2005/cpguide/html/cpconFormattingOverview.htm">Custom Numeric Format Strings</a> topic in .NET Framework.
		/// </remarks>
		[Editor(typeof(CurrencyFormatEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the representation of float fields in the result file.")]
		public string FloatFormat
		{
			get { return _floatFormat; }
			set
			{
				// Empty restores the owner's default, as in IntegerFormat.
				if (value.Length == 0)
				{
					if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
						_floatFormat = "#,###,##0.00";
					else
						_floatFormat = "g";
				}
				else
					_floatFormat = value;
			}
		}

		/// <summary>
		/// Determines the representation of the time fields in the result file.
		/// </summary>
		/// <remarks>
		/// Number Format for the time fields
		/// (hh:mm:ss,HH:nn:ss,hh:nn etc).
		/// It accepts the following values:<br />
		/// * Time patterns : t,T,tt,ttttt, hh, Hh, hh:mm, hh:mm:ss, HH:nn:ss, etc<br />
		/// 
		/// For more info about the available formats you may refer to the <a href="ms-help://MS.NETFrameworkSDK.August2005/cpguide/html/cpconStandardDateTimeFormatStrings.htm">Standard Date and Time Format Strings</a> topic in .NET Framework.
		/// </remarks>
		[Editor(typeof(TimeFormatEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the representation of the time fields in the result file.")]
		public string TimeFormat
		{
			get { return _timeFormat; }
			set
			{
				// Empty restores QExportConsts.DefaultTimeFormat for every owner.
				if (value.Length == 0)
					_timeFormat = QExportConsts.DefaultTimeFormat;
				else
					_timeFormat = value;
			}

		}

		/// <summary>
		/// Determines the representation of date/time fields in the result file.
		/// </summary>
		/// <remarks>
		/// Determines the format of the date fields.
		/// It accepts the following values:<br />
		/// * Date patterns : G, D, d, F, f, t, T, dd/MM/yy, Y, Y, y, d-MM-yy, dd.MM.yyyy,m-dd, dd/MM/yyyy, ddd/m/yyyy, ddd, ddd dd/Mmm, w-dddd, dd/MM/yyy ddd, m-yyyy, dd/MM/yyyy HH:nn:ss, dd/MM/yyyy HH:nn, dddd dd-Mmmm-yyyy h:mm, dd-MM-yyyy HH:mm:ss, dd-MM-yyyy hh:mm:ss tt dddd d Mmmm yyyy, dd-MM-yyyy hh:mm, dddd dd.Mmmm.yyyy at HH.nn, yyyy-MM-dd hh:mm:ss, yyyy M m dddddd, dddddd, dd-MMM-yyyy HH:nn:ss, yyyy-MM-dd-hh-nn-ss, yyyy, etc.<br />
		/// For more info about the available formats you may refer to the <a href="ms-help://MS.NETFrameworkSDK.August2005/cpguide/html/cpconstandarddatetimeformatstrings.htm">Standard Date and Time Format Strings</a> topic in .NET Framework.
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the representation of date/time fields in the result file.")]
		[Editor(typeof(DateTimeFormatEditor), typeof(UITypeEditor))]
		public string DateTimeFormat
		{
			get { return _dateTimeFormat; }
			set
			{
				// Empty restores QExportConsts.DefaultDateTimeFormat for every owner.
				if (value.Length == 0)
					_dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
				else
					_dateTimeFormat = value;
			}
		}

		/// <summary>
		/// Determines the representation of the currency fields in the result file.
		/// </summary>
		/// <remarks>
		/// Currency format determines the representation of the currency fields in the result table for the editions that support cell formatting (TXT doesn't support cell formatting).
		/// For Excel and Access formatting it accepts all currency formats, for example: c,c2,c3 etc<br />
		/// For more info about the formats you may refer to the <a href="ms-help://MS.NETFrameworkSDK.August2005/cpguide/html/cpconstandardnumericformatstrings.htm">Standard Numeric Format Strings</a> topic in .NET Framework.
		/// </remarks>
		[Editor(typeof(CurrencyFormatEditor), typeof(UITypeEditor))]
		[Description("Determines the representation of currency fields in the result file.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrencyFormat
		{
			get { return _currencyFormat; }
			set
			{
				// Empty restores QExportConsts.XlsCurrencyFormat for a spreadsheet owner,
				// otherwise "c".
				if (value.Length == 0)
				{
					if (_owner != null && (_owner is QExportXLS || _owner is XlsSheet))
						_currencyFormat = QExportConsts.XlsCurrencyFormat;
					else
						_currencyFormat = "c";
				}
				else
					_currencyFormat = value;
			}
		}

		/// <summary>
		/// Determines the representation of the True value of the source boolean fields in the result file.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Sets the string value, representing the True values of the source boolean fields in the result table.")]
		[DefaultValue("true")]
		public string BooleanTrue
		{
			get { return _booleanTrue; }
			set
			{
				// Empty restores "true", which keeps the DefaultValue attribute and the stored
				// value in step.
				if (value.Length == 0)
					_booleanTrue = "true";
				else
					_booleanTrue = value;
			}
		}

		/// <summary>
		/// Determines the representation of the False value of the source boolean fields in the result file.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Sets the string value, representing the False values of the source boolean fields in the result table.")]
		[DefaultValue("false")]
		public string BooleanFalse
		{
			get { return _booleanFalse; }
			set
			{
				// Empty restores "false", as DefaultValue declares.
				if (value.Length == 0)
					_booleanFalse = "false";
				else
					_booleanFalse = value;
			}
		}

		/// <summary>
		/// Determines the representation of the Null value of the source fields in the result file.
		/// </summary>
		[DefaultValue("null")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Sets the string value, representing the Null values in the result table.")]
		public string NullString
		{
			get { return _nullString; }
			// Unlike the boolean texts, empty is kept, and whitespace is trimmed away, so "  " is
			// stored as "". That value differs from DefaultValue("null") and is serialized.
			set { _nullString = value.Trim(); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(CultureEditor), typeof(UITypeEditor))]
		public string CultureName
		{
			get { return _cultureName; }
			set
			{
				// Any value, including an empty string, is stored as given.
				if (string.Compare(value, _cultureName) != 0)
				{
					_cultureName = value;
				}
			}
		}
		#endregion Properties
	}
}
