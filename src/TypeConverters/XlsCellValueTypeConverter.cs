/*
 * Converts an XlsCell's value between text and its typed form for a property grid. The target type
 * comes from the cell's CellType. Incoming strings become a bool, DateTime, double or string.
 * Outgoing values are formatted with the cell's culture and its date or numeric format. If the
 * context instance is not an XlsCell, or a case is not handled, the ExpandableObjectConverter base
 * does the conversion. Conversion errors are rethrown as a plain Exception whose message names the
 * method and class.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Drawing.Design;
using ZalleVia.QExport.XLS;
using ZalleVia.Xls.Common;
using System.Windows.Forms;

namespace ZalleVia.QExport.TypeConverters 
{
	internal class XlsCellValueTypeConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) 
		{
			if (sourceType == typeof(string)) 
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
		{
			if (destinationType == typeof(string)) 
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) 
		{
			if (value is string) 
			{
				if ((context != null) && (context.Instance != null) && (context.Instance is XlsCell)) 
				{
					try
					{
						switch((context.Instance as XlsCell).CellType)
						{
							case XlsCellType.ctBoolean:
								return Convert.ToBoolean(value);
							case XlsCellType.ctDateTime:
								return Convert.ToDateTime(value);
							case XlsCellType.ctNumeric:
								return Convert.ToDouble(value);
							case XlsCellType.ctString:
								return Convert.ToString(value);
						}
					} 
					catch (Exception ex) 
					{
						// Only the inner message text is kept; the original exception is not
						// attached as InnerException.
						throw new Exception(ex.Message + "\r\n" + "mtd:ConvertFrom, cls:XlsCellValueTypeConverter");
					}
				}
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) 
		{
			if ((destinationType == typeof(string)) && (context != null) && (context.Instance != null) && (context.Instance is XlsCell)) 
			{
				try
				{
					XlsCell cell = context.Instance as XlsCell;
					// An unknown CultureName makes this constructor throw, and the catch below
					// rewraps that error.
					CultureInfo cul = new CultureInfo(cell.CultureName);
					// A value still held as the text it was typed as (the settings dialog stores
					// the text box's string) is shown as it is.
					if (value is string) return value;
          // Each cast below throws InvalidCastException when the value is not the CLR type that
          // CellType implies, and the catch rewraps that too.
          switch(cell.CellType)
          {
					  case XlsCellType.ctBoolean:
						  return ((bool)value).ToString(cul);
          		
					  case XlsCellType.ctDateTime:
						  return ((DateTime)value).ToString(cell.DateTimeFormat, cul);
					
					  case XlsCellType.ctNumeric:
						  // For example, 1234.5 with NumericFormat "0.00" and CultureName "de-DE"
						  // gives "1234,50".
						  return ((double)value).ToString(cell.NumericFormat, cul);
					
					  case XlsCellType.ctString:
						  return value.ToString();
          }
        } 
        catch (Exception ex) 
        {
          throw new Exception(ex.Message + "\r\n" + "mtd:ConvertTo, cls:XlsCellValueTypeConverter");
        }
      }
      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
