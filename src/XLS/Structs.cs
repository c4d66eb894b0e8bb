/*
 * Declares only enumerations, no structs, for font, graphic, alignment, border, fill, chart, note
 * and range settings. Every member carries an explicit integer, so a stored number keeps its
 * meaning even if members are reordered. The zero member of each type is what a
 * default-initialized value holds.
 */
namespace ZalleVia.QExport.XLS
{
	#region enum FontStyle

	public enum XlsFontStyle
	{
		/// <summary>
		/// Values run 0, 1, 2 rather than powers of two, so each names a single style; bitwise OR
		/// does not combine them distinctly, since bold OR italic equals italic.
		/// </summary>
		xfsBold = 0,
		xfsItalic = 1,
		xfsStrikeOut = 2
	};

	#endregion

	#region enum FontScript

	public enum XlsFontScript
	{
		fscNone = 0,
		fscSuperscript = 1,
		fscSubscript = 2
	};

	#endregion

	#region enum FontUnderline

	public enum XlsFontUnderline
	{
		fulNone = 0,
		fulSingle = 1,
		fulDouble = 2,
		fulSingleAccounting = 3,
		fulDoubleAccounting = 4
	};

	#endregion

	#region enum GraphicType

	public enum XlsGraphicType
	{
		/// <summary>
		/// Zero makes unknown the default, so a graphic type left unset reads as unknown rather
		/// than as a real format.
		/// </summary>
		gtUnknown = 0,
		gtWMF		 = 1,
		gtEMF		 = 2,
		gtJPG		 = 3,
		gtPNG		 = 4,
		gtGIF		 = 5,
		gtBMP		 = 6,
		gtICO		 = 7
	};

	#endregion

	#region enum HorizontalAlignment
	public enum XlsHorizontalAlignment
	{
		halGeneral = 0,
		halLeft = 1,
		halCenter = 2,
		halRight = 3,
		halFill = 4
	};
	#endregion

	#region enum ItemType

	public enum XlsItemType
	{
		itFormat = 0,
		itFieldFormat = 1,
		itNoteFormat = 2,
		itHyperlink = 3,
		itNote = 4,
		itChart = 5,
		itSeries = 6,
		itPicture = 7,
		itImage = 8,
		itGraphic = 9,
		itCell = 10,
		itMergedCells = 11
	};

	#endregion

	#region enum BorderStyle
	public enum XlsBorderStyle
	{
		bstNone = 0,
		bstThin = 1,
		bstMedium = 2,
		bstDashed = 3,
		bstDotted = 4,
		bstThick = 5,
		bstDouble = 6,
		bstHair = 7,
		bstMediumDashed = 8,
		bstDashDot = 9,
		bstMediumDashDot = 10,
		bstDashDotDot = 11,
		bstMediumDashDotDot = 12,
		bstSlantedDashDot = 13
	};
	#endregion

	#region enum Pattern

	public enum XlsPattern
	{
		/// <summary>
		/// ptNone is zero, so an unset pattern means no fill.
		/// </summary>
		ptNone				 = 0,
		ptSolid              = 1,
		ptChess              = 2,
		ptWhiteSpots         = 3,
		ptBlackSpots         = 4,
		ptBoldHorizontal     = 5,
		ptBoldVertical       = 6,
		ptBoldDiagRight      = 7,
		ptBoldDiagLeft       = 8,
		ptBoldChess          = 9,
		ptRingMail			 = 10,
		ptThinGorizontal	 = 11,
		ptThinVertical		 = 12,
		ptThinDiagLeft		 = 13,
		ptThinDiagRight		 = 14,
		ptCells				 = 15,
		ptCrissCross		 = 16,
		ptThinSpots			 = 17,
		ptThinThinSpots		 = 18
	};
	#endregion

	#region enum Stripe
	public enum XlsStripType
	{
		ssNone = 0,
		ssCol = 1,
		ssRow = 2
	};
	#endregion

	#region enum VerticalAlignment
	public enum XlsVerticalAlignment
	{
		valTop = 0,
		valCenter = 1,
		valBottom = 2,
		valJustify = 3,
	};
	#endregion

	#region enum ChartStyle
	public enum XlsChartStyle
	{
		xcsColumn = 0,
		xcsColumn3d = 1,
		xcsBar = 2,
		xcsBar3d = 3,
		xcsLine = 4,
		xcsLineMark = 5,
		xcsLine3d = 6,
		xcsPie = 7,		
		xcsPie3d = 8,
		xcsArea = 9,
		xcsArea3d = 10,
		xcsSurface = 11,
		xcsSurface3d = 12,
		xcsRadar = 13,
		/// <summary>
		/// The trailing comma after the last member is legal C# and declares nothing further.
		/// </summary>
		xcsRadarArea = 14,
	};
	#endregion

	#region enum ChartLegendPlacement
	public enum XlsChartLegendPlacement
	{
		clpBottom = 0,
		clpCorner = 1,
		clpTop = 2,
		clpRight = 3,
		clpLeft = 4
	};
	#endregion

	#region enum ChartPlacement
	public enum XlsChartPlacement
	{
		cpBottom = 0,
		cpRight = 1
	};
	#endregion

	#region enum ChartPositionType
	public enum XlsChartPositionType
	{
		/// <summary>
		/// Auto is zero, so placement stays automatic unless custom is chosen.
		/// </summary>
		cptAuto = 0,
		cptCustom = 1
	};
	#endregion

	#region enum NoteFillType
	public enum XlsNoteFillType
	{
		nftSolid = 0,
		nftGradient = 1
	};
	#endregion

	#region enum NoteGradient
	public enum XlsNoteGradient
	{
		ngrHorizontal = 0,
		ngrVertical = 1,
		ngrDiagonalUp = 2,
		ngrDiagonalDown = 3,
		ngrFromCorner = 4,
		ngrFromCenter = 5
	};
	#endregion

	#region Enums

	/// <summary>
	/// Only two kinds exist, a column range or a custom one, with rtColumn as the zero default.
	/// </summary>
	public enum XlsRangeType
	{
		rtColumn = 0,
		rtCustom = 1
	};
	#endregion
}
