using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DataCutting.Optimize.Nest;

[ComVisible(false)]
public class CutPlanNest : ScaledNest
{
	private int maxCutLevel;

	private FentavanRemainingItemList remainingItemList;

	protected int int_14;

	protected double boardCells;

	protected CutResult cutResult;

	protected int wasteSizeMinSteps;

	protected int spacingSteps;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CalcWasteSizeSteps()
	{
		if (GetWastePartControl() != FentavanWastePartControlEnum.Yes)
		{
			// Converts the minimum waste size into whole grid steps of gridStep, rounded to
			// nearest. For example, 30 / 5 gives 6 steps and 32 / 5 rounds to 6 as well.
			wasteSizeMinSteps = (int)Math.Round(GetWasteSizeMin() / gridStep);
			spacingSteps = (int)Math.Round(GetSpacing() / gridStep);
		}
		else
		{
			// When GetWastePartControl reports Yes, both waste step limits are zero.
			wasteSizeMinSteps = 0;
			spacingSteps = 0;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CalcNestDataWithWasteSteps()
	{
		// The waste steps are derived only after the base nest data succeeds, because they divide
		// by gridStep, which that call is expected to have set.
		if (base.CalcNestData())
		{
			CalcWasteSizeSteps();
			return true;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private string CheckCutLine(CutGeometry cutPlan, bool isVertical, int partIndex, double x1, double y1, double x2, double y2)
	{
		// A partIndex of -1 selects the plan's global cut lines. Any other value selects the lines
		// recorded for that part.
		int lineCount;
		if (partIndex != -1)
		{
			lineCount = cutPlan.GetGroupItemCount(partIndex);
		}
		else
		{
			lineCount = cutPlan.GetTotalCount();
		}
		for (int n = 0; n < lineCount; n++)
		{
			double lineX1;
			double lineY1;
			double lineX2;
			double lineY2;
			if (partIndex != -1)
			{
				cutPlan.GetLine(partIndex, n, out lineX1, out lineY1, out lineX2, out lineY2);
			}
			else
			{
				cutPlan.GetLineAt(n, out var lineLevel, out lineX1, out lineY1, out lineX2, out lineY2);
			}
			bool lineVertical = IsEqual(lineX1, lineX2);
			// Only lines with the same orientation as the edge are compared, and orientation is
			// judged by comparing the two x coordinates with IsEqual.
			if (isVertical != lineVertical)
			{
				continue;
			}
			if (lineVertical)
			{
				if (!IsEqual(x1, lineX1))
				{
					continue;
				}
				// The edge start must lie at or beyond the line start, allowing tolerance of slack
				// or a IsEqual match.
				if (!(y1 + tolerance >= lineY1) && !IsEqual(y1, lineY1))
				{
					continue;
				}
				// The edge end must not pass the line end by more than tolerance. When both ends
				// are covered, the edge lies on this line and no error is returned.
				if (!(y2 > lineY2 + tolerance) || IsEqual(y2, lineY2))
				{
					return string.Empty;
				}
			}
			else
			{
				if (!IsEqual(y1, lineY1))
				{
					continue;
				}
				if (!(x1 + tolerance >= lineX1) && !IsEqual(x1, lineX1))
				{
					continue;
				}
				if (x2 <= lineX2 + tolerance || IsEqual(x2, lineX2))
				{
					return string.Empty;
				}
			}
		}
		// An empty string means the edge is covered. Otherwise the returned message carries the
		// number of lines that were searched.
		return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(6616), lineCount);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool CheckPartEdge(int partIndex, double x1, double y1, double x2, double y2, string edgeName)
	{
		bool isVertical = IsEqual(x1, x2);
		if (isVertical)
		{
			if (IsEqual(x1, 0.0))
			{
				return true;
			}
			if (IsEqual(x2, GetPartItem().GetPartWidth()))
			{
				return true;
			}
		}
		else
		{
			double partHeight = GetCurrentBoard().GetPartHeight();
			// When the part item's GetActivePartCount is positive, its height replaces the height from
			// GetCurrentBoard as the bottom border.
			if (GetPartItem().GetActivePartCount() > 0)
			{
				partHeight = GetPartItem().GetPartHeight();
			}
			if (IsEqual(y1, 0.0))
			{
				return true;
			}
			if (IsEqual(y2, partHeight))
			{
				return true;
			}
		}
		// errorMessage receives the message from CheckCutLine and is then wrapped with the edge
		// coordinates and name, so callers read the full reason from errorMessage.
		errorMessage = CheckCutLine(GetCutResult().GetGeometry(), isVertical, partIndex, x1, y1, x2, y2);
		if (string.IsNullOrEmpty(errorMessage))
		{
			return true;
		}
		errorMessage = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(6648), x1, x2, y1, y2, edgeName, errorMessage);
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool CheckPartCuts(int index, RectanglePart part, CutGeometry cutPlan, string caption, string detail)
	{
		int cutCount = cutPlan.GetGroupItemCount(part.GetStockIndex());
		string partName = part.GetPartId();
		if (string.IsNullOrEmpty(partName))
		{
			partName = index.ToString();
		}
		for (int i = 0; i < cutCount; i++)
		{
			cutPlan.GetLine(part.GetStockIndex(), i, out var pdX, out var pdY, out var pdX2, out var pdY2);
			// The first cut for which PartOverlapsArea returns true stops the check and is reported with
			// its part, cut index and coordinates.
			if (!PartOverlapsArea(part, part.GetStockIndex(), pdX, pdY, pdX2, pdY2))
			{
				continue;
			}
			errorMessage = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(6742), caption, partName, part.GetStockIndex(), i, detail, pdX, pdY, pdX2, pdY2);
			return false;
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override bool CheckOverlaps()
	{
		// Linear plans skip all cut line checks.
		if (aIsLinear)
		{
			return true;
		}
		if (!base.CheckOverlaps())
		{
			return false;
		}
		for (int num = 0; num < GetRemainingItems().GetPartCount(); num++)
		{
			RectanglePart fentavanGClass = (RectanglePart)(object)GetRemainingItems().GetParts(num);
			if (fentavanGClass.IsPlaced() && !CheckPartCuts(num, fentavanGClass, GetCutResult().GetGeometry(), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7040), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7056)))
			{
				return false;
			}
		}
		// Parts in the optional remaining item list are always checked, without the IsPlaced
		// filter that applies to the main items.
		if (GetRemainingItemList() != null)
		{
			for (int j = 0; j < GetRemainingItemList().GetPartCount(); j++)
			{
				RectanglePart remainingPart = (RectanglePart)(object)GetRemainingItemList().GetParts(j);
				if (!CheckPartCuts(j, remainingPart, GetCutResult().GetGeometry(), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7074), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7056)))
				{
					return false;
				}
			}
		}
		string text = string.Empty;
		for (int i = 0; i < GetRemainingItems().GetPartCount(); i++)
		{
			RectanglePart fentavanGClass2 = (RectanglePart)(object)GetRemainingItems().GetParts(i);
			if (!fentavanGClass2.IsPlaced())
			{
				continue;
			}
			// With a positive part-item GetActivePartCount, the part binding must be initialised before BindBoard, so
			// that BindBoard receives the bound index from GetBoundPartIndex rather than the raw part
			// index.
			if (GetPartItem().GetActivePartCount() > 0)
			{
				GetPartItem().InitPartBind(fentavanGClass2.GetStockIndex());
				BindBoard(GetPartItem().GetBoundPartIndex());
			}
			else
			{
				BindBoard(fentavanGClass2.GetStockIndex());
			}
			// All four outline edges (left, bottom, right, top in y-up terms) must lie on cut
			// lines or board borders. The && operator stops at the first failing edge, which
			// leaves that edge's message in errorMessage.
			if (CheckPartEdge(fentavanGClass2.GetStockIndex(), fentavanGClass2.GetPartX(), fentavanGClass2.GetPartY(), fentavanGClass2.GetPartX(), fentavanGClass2.GetPartY() + fentavanGClass2.GetPartHeight(), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7092))
				&& CheckPartEdge(fentavanGClass2.GetStockIndex(), fentavanGClass2.GetPartX(), fentavanGClass2.GetPartY() + fentavanGClass2.GetPartHeight(), fentavanGClass2.GetPartX() + fentavanGClass2.GetPartWidth(), fentavanGClass2.GetPartY() + fentavanGClass2.GetPartHeight(), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7104))
				&& CheckPartEdge(fentavanGClass2.GetStockIndex(), fentavanGClass2.GetPartX() + fentavanGClass2.GetPartWidth(), fentavanGClass2.GetPartY(), fentavanGClass2.GetPartX() + fentavanGClass2.GetPartWidth(), fentavanGClass2.GetPartY() + fentavanGClass2.GetPartHeight(), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7114))
				&& CheckPartEdge(fentavanGClass2.GetStockIndex(), fentavanGClass2.GetPartX(), fentavanGClass2.GetPartY(), fentavanGClass2.GetPartX() + fentavanGClass2.GetPartWidth(), fentavanGClass2.GetPartY(), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7128)))
			{
				continue;
			}
			if (string.IsNullOrEmpty(fentavanGClass2.GetPartId()))
			{
				text = i.ToString();
			}
			else
			{
				text = fentavanGClass2.GetPartId();
			}
			errorMessage = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7144), text, fentavanGClass2.GetStockIndex(), errorMessage, tolerance);
			return false;
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutResult GetCutResult()
	{
		return cutResult;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCutResult(CutResult gclass129_1)
	{
		cutResult = gclass129_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanRemainingItemList GetRemainingItemList()
	{
		return remainingItemList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetRemainingItemList(FentavanRemainingItemList gclass125_2)
	{
		remainingItemList = gclass125_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetMaxCutLevel()
	{
		return maxCutLevel;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetMaxCutLevel(int int_17)
	{
		maxCutLevel = int_17;
	}
}
