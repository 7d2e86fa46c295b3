/*
 * Builds a single StockGroupNest from the caller's cutting settings and returns it, ready for
 * optimization. The one static method creates the nest, pushes each parameter in through setters
 * or public members, and derives two flags on the way: waste-part control from wasteSizeMin and
 * layout minimization from useLayoutMinimization.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanOptimizeCutUility
{
	/// <summary>
	/// Every argument goes straight into the new nest; apart from the waste and layout-minimization
	/// rules, values are stored without any range checks here.
	/// </summary>
	public static FentavanOptimizeNest InitOptimizeData(bool aIsLinear, int maxCutLevel, CutResult gclass129_0, FentavanRemainingItemList remainingItemList, List<StockRange> layoutInfo, double trimLeft, double trimTop, double trimRight, double trimBottom, double wasteSizeMin, double useLayoutMinimization, int maxLayoutSize, int maxDecimalPoint, double crossSection, double sawWidth, bool linearAllowRotate, bool linearExactAngle, bool minimizeSheetRotation, int linearMaxSizePerStock, double linearMaxSizePerStockThreshold)
	{
		TrimmedNest fentavanGNestWasteRemain = new StockGroupNest();
		// A positive minimum waste size selects No for SetWastePartControl and records that size; zero or
		// negative selects Yes and stores 0.0 in place of the given value.
		if (wasteSizeMin > 0.0)
		{
			fentavanGNestWasteRemain.SetWastePartControl(FentavanWastePartControlEnum.No);
			fentavanGNestWasteRemain.SetWasteSizeMin(wasteSizeMin);
		}
		else
		{
			fentavanGNestWasteRemain.SetWastePartControl(FentavanWastePartControlEnum.Yes);
			fentavanGNestWasteRemain.SetWasteSizeMin(0.0);
		}
		fentavanGNestWasteRemain.SetLayoutInfo(layoutInfo);
		fentavanGNestWasteRemain.aIsLinear = aIsLinear;
		fentavanGNestWasteRemain.SetLayoutInfo(layoutInfo);
		fentavanGNestWasteRemain.SetTrimLeft(trimLeft);
		fentavanGNestWasteRemain.SetTirmTop(trimTop);
		fentavanGNestWasteRemain.SetTrimRight(trimRight);
		fentavanGNestWasteRemain.SetTrimBottom(trimBottom);
		fentavanGNestWasteRemain.SetCutResult(gclass129_0);
		fentavanGNestWasteRemain.SetRemainingItemList(remainingItemList);
		fentavanGNestWasteRemain.maxDecimalPoint = maxDecimalPoint;
		// The double works only as a switch: 1.0 turns layout minimization on, while 0.0 or -1.0
		// turns it off.
		fentavanGNestWasteRemain.CheckUseLayoutMinimization(useLayoutMinimization > 0.0);
		// maxLayoutSize is stored only when minimization is on; otherwise the argument is ignored
		// and the nest keeps its own value.
		if (fentavanGNestWasteRemain.GetLayoutMinimization())
		{
			fentavanGNestWasteRemain.maxLayoutSize = maxLayoutSize;
		}
		fentavanGNestWasteRemain.SetMaxCutLevel(maxCutLevel);
		fentavanGNestWasteRemain.CrossSection = crossSection;
		fentavanGNestWasteRemain.SawWidth = sawWidth;
		fentavanGNestWasteRemain.LinearAllowRotate = linearAllowRotate;
		fentavanGNestWasteRemain.LinearExactAngle = linearExactAngle;
		fentavanGNestWasteRemain.MinimizeSheetRotation = minimizeSheetRotation;
		fentavanGNestWasteRemain.LinearMaxSizePerStock = linearMaxSizePerStock;
		fentavanGNestWasteRemain.LinearMaxSizePerStockThreshold = linearMaxSizePerStockThreshold;
		// The caller receives the fully configured nest; no other reference to it is kept here.
		return fentavanGNestWasteRemain;
	}
}
