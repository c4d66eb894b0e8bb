/*
 * Stores the four integer edges of a PDF box (left, bottom, right, top), each starting at zero.
 * Clone builds a new box and copies all four edges through the property setters. No setter checks
 * or orders the values, so left may exceed right.
 */
namespace ZalleVia.QExport.PDF
{
	using System;
	using System.ComponentModel;
	
	using ZalleVia.QExport;
	using ZalleVia.QExport.Base;

	internal class PdfBox : ICloneable
	{
		// Fields...
		private	int		_left, _bottom, _right, _top;

		public PdfBox()
		{
		}

		/// <summary>
		/// Returns an independent copy whose edges can be changed without touching this box.
		/// </summary>
		public object Clone()
		{
			PdfBox B = new PdfBox();
			
			B.Left = this.Left;
			B.Top = this.Top;
			B.Right = this.Right;
			B.Bottom = this.Bottom;

			return B;
		}

		#region Props
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		public int Left 
		{
			get 
			{
				return _left;
			}
			set 
			{
				 _left = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		public int Top 
		{
			get 
			{
				return _top;
			}
			set 
			{
				 _top = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		public int Right 
		{
			get 
			{
				return _right;
			}
			set 
			{
				 _right = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(0)]
		public int Bottom 
		{
			get 
			{
				return _bottom;
			}
			set 
			{
				 _bottom = value;
			}
		}
		#endregion
	}
}
