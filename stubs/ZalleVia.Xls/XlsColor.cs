// Stand-in for the unavailable ZalleVia.Xls library: only the members the QExport sources use.
namespace ZalleVia.Xls.Common
{
	/// <summary>
	/// The spreadsheet palette colours. Each value is the colour's RGB as 0xRRGGBB, so 0 is black.
	/// </summary>
	public enum XlsColor
	{
		clBlack = 0x000000,
		clWhite = 0xFFFFFF,
		clRed = 0xFF0000,
		clBrightGreen = 0x00FF00,
		clBlue = 0x0000FF,
		clYellow = 0xFFFF00,
		clPink = 0xFF00FF,
		clTurquoise = 0x00FFFF,
		clDarkRed = 0x800000,
		clGreen = 0x008000,
		clDarkBlue = 0x000080,
		clDarkYellow = 0x808000,
		clViolet = 0x800080,
		clTeal = 0x008080,
		clGray25 = 0xC0C0C0,
		clGray50 = 0x808080,
		clLightCornflowerBlue = 0x9999FF,
		clPlum = 0x993366,
		clIvory = 0xFFFFCC,
		clLightTurquoise = 0xCCFFFF,
		clDarkPurple = 0x660066,
		clCoral = 0xFF8080,
		clOceanBlue = 0x0066CC,
		clIceBlue = 0xCCCCFF,
		clSkyBlue = 0x00CCFF,
		clLightGreen = 0xCCFFCC,
		clLightYellow = 0xFFFF99,
		clPaleBlue = 0x99CCFF,
		clRose = 0xFF99CC,
		clLavender = 0xCC99FF,
		clTan = 0xFFCC99,
		clLightBlue = 0x3366FF,
		clAqua = 0x33CCCC,
		clLime = 0x99CC00,
		clGold = 0xFFCC00,
		clLightOrange = 0xFF9900,
		clOrange = 0xFF6600,
		clBlueGray = 0x666699,
		clGray40 = 0x969696,
		clDarkTeal = 0x003366,
		clSeaGreen = 0x339966,
		clDarkGreen = 0x003300,
		clOliveGreen = 0x333300,
		clBrown = 0x993300,
		clIndigo = 0x333399,
		clGray80 = 0x333333
	}
}
