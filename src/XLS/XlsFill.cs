/*
 * Describes a cell fill as a pattern with foreground and background colours, copied by Clone and
 * compared by value in IsEqual. The constructor calls SetDefault, so a new fill has no pattern, a
 * black foreground and a white background, which match the DefaultValue attributes on the
 * properties.
 */
using System;
using System.Drawing.Design;
using ZalleVia.QExport.PropEditors;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.XLS
{
	public class XlsFill : System.ICloneable
	{
		private XlsPattern _pattern;
		private XlsColor   _foreground = XlsColor.clBlack;
		private XlsColor   _background = XlsColor.clWhite;
		
		public XlsFill()
			: base()
		{
			SetDefault();	
		}

		/// <summary>
		/// Copies the three values through the property setters into a new instance, so later
		/// changes to one fill do not affect the other.
		/// </summary>
		public object Clone()
		{
			XlsFill result = new XlsFill();

			result.Background	= this.Background;
			result.Foreground	= this.Foreground;
			result.Pattern		= this.Pattern;

			return result;		
		}

		/// <summary>
		/// Null never matches; otherwise all three values must be equal, even when the references
		/// differ.
		/// </summary>
		public bool IsEqual(XlsFill Fill)
		{
			if (Fill == null)
				return false;

			return (this._background	== Fill.Background	) &&
				   (this._pattern		== Fill.Pattern		) &&
				   (this._foreground	== Fill.Foreground	);
		}

		/// <summary>
		/// Can also be called on an existing fill to reset it.
		/// </summary>
		public void SetDefault()
		{
			this._background = XlsColor.clWhite;			
			this._pattern    = XlsPattern.ptNone;
			this._foreground = XlsColor.clBlack;			
		}

		[System.ComponentModel.DefaultValue(XlsColor.clWhite)]
		[System.ComponentModel.Editor(typeof(XlsColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public XlsColor Background
		{
			set 
			{
				if (value != this._background)				
					this._background = value;						
			}
			get { return this._background; }
		}

		[System.ComponentModel.DefaultValue(XlsPattern.ptNone)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public XlsPattern Pattern
		{
			set 
			{
				if (value != this._pattern)				
					this._pattern = value;						
			}
			get { return this._pattern; }
		}

		[System.ComponentModel.DefaultValue(XlsColor.clBlack)]
		[System.ComponentModel.Editor(typeof(XlsColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public XlsColor Foreground
		{
			set 
			{
				if (value != this._foreground)				
					this._foreground = value;						
			}
			get { return this._foreground; }

		}

	}
}
