/*
 * Holds one red, green and blue entry of an RTF color table and renders it as that entry's control
 * words. Alpha is not kept, so Color always gives an opaque color.
 */
using System;

using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.RTF
{
	internal class RtfColorTableItem : ICloneable
	{
		byte _red;
		byte _green;
		byte _blue;

		public RtfColorTableItem(System.Drawing.Color Color)
		{
			_red = Color.R;
			_green = Color.G;
			_blue = Color.B;
		}

		public RtfColorTableItem(byte Red, byte Green, byte Blue)
		{

			_red = Red;
			_green = Green;
			_blue = Blue;
		}

		public object Clone()
		{
			return new RtfColorTableItem(this.Red, this.Green, this.Blue);
		}

		public byte Red
		{
			get{ return _red;}
			set{ _red = value;}
		}

		public byte Green
		{
			get{ return _green; }
			set{ _green = value; }
		}

		public byte Blue
		{
			get{ return _blue; }
			set{ _blue = value; }
		}

		public System.Drawing.Color Color 
		{
			get
			{
				return System.Drawing.Color.FromArgb(_red, _green, _blue);
			}
		}

		public string AsText
		{
			get
			{
				// For red 255, green 0 and blue 128 this gives \red255\green0\blue128; and Size is
				// then 23.
				return string.Format(@"\red{0}\green{1}\blue{2};", _red, _green, _blue);
			}
		}

		public int Size 
		{
			get{ return this.AsText.Length; }
		}


	}
}
