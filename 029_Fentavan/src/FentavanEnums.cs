using System.Runtime.InteropServices;
using Sharpnest;

/// <summary>How a number is shown: as a decimal, a fraction, or feet and inches.</summary>
public enum HomgGEnum1
{
	Decimal,
	Fraction,
	Compound
}

/// <summary>Sort key of a point column (PointColumn): none, X, Y, X times Y or distance from the origin.</summary>
public enum FentavanGEnum4
{
	None,
	XThenY,
	YThenX,
	XTimesY,
	Distance
}

/// <summary>Kind of a board item: const_1 an ordinary board, const_3 one whose layout is kept.</summary>
public enum FentavanGEnum5
{
	const_0,
	const_1,
	const_2,
	const_3
}

/// <summary>Side a strip's free corner goes to: none, lengthwise or crosswise.</summary>
public enum FentavanGEnum3
{
	None,
	Lengthwise,
	Crosswise
}

/// <summary>Cut direction of a layout: horizontal cuts first, vertical first, or chosen.</summary>
public enum OrientationEnum
{
	HorizontalCut,
	VerticalCut,
	AutoCut
}

/// <summary>Whether waste parts are controlled.</summary>
public enum FentavanWastePartControlEnum
{
	No,
	Yes
}

/// <summary>Describes a part for the layout listing.</summary>
public delegate string FentavanGDelegate4(SamePart part);
