/*
 * Chooses stock layouts for groups of parts that share a board, and supports both sheet-style and
 * linear bar nesting. CalcNestData first builds per-group tables from the size-group boundaries
 * and wires the shared NestCalculator into the part and bar nesters. It then runs CalcNest, which
 * calls TryCutLevel at one or more cut levels. Each TryCutLevel runs greedy passes that pick one
 * group layout at a time and keep the winning layout set in bestLayouts. The calculator's pattern
 * marks are shared by all of these steps, so every trial layout is marked while it is counted and
 * unmarked when it is dropped. ApplyLayouts finally hands each kept layout to the part nester.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Fentavan;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class StockGroupNest : TrimmedNest
{
	/// <summary>
	/// Called by CalcPass on each layout it picks, after that layout is taken out of the set and
	/// before it is added back.
	/// </summary>
	private delegate void LayoutAdjuster(StockLayout layout);

	/// <summary>
	/// Shared by the part nester, the bar nester, the result collector and the layout finisher, so
	/// they all read the same marks and settings.
	/// </summary>
	private NestCalculator nestCalculator;

	private PartNester partNester;

	/// <summary>
	/// Best layout set found so far across all passes; KeepBest replaces it, and CalcNestData
	/// applies it at the end.
	/// </summary>
	private StockLayoutSet bestLayouts;

	private LinearCalculator linearCalculator;

	private LinearNester linearNester;

	/// <summary>
	/// groupStarts and groupCounts are parallel: entry g holds the first part index and the part
	/// count of group g.
	/// </summary>
	private IntColumn groupStarts;

	private IntColumn groupCounts;

	/// <summary>
	/// Maps a board length to the last group with that length. CalcLinear uses it to turn a bar
	/// length from the linear job back into a group.
	/// </summary>
	private Dictionary<int, int> stockToGroup = new Dictionary<int, int>();

	/// <summary>
	/// Board length for each group, taken from the group's first part; CalcLayout uses it as the
	/// layout value in linear mode.
	/// </summary>
	private IntColumn groupStocks;

	/// <summary>
	/// Board width for each group, used only by FinishLayouts.
	/// </summary>
	private IntColumn groupOptions;

	/// <summary>
	/// Scratch set that FindBestCandidate clears and refills on every call.
	/// </summary>
	private StockLayoutSet candidateLayouts;

	/// <summary>
	/// Used by ConfigureCalculator in linear mode only; CalcNest overwrites it while it tries the
	/// 0.65 and 0.9 ratios.
	/// </summary>
	private double fillRatio = 0.9;

	/// <summary>
	/// A nest with its calculator, part and bar nesters, the bar calculator, empty best and candidate
	/// layout sets and empty group tables, which CalcNestData configures and fills.
	/// </summary>
	public StockGroupNest()
	{
		nestCalculator = new NestCalculator();
		partNester = new PartNester();
		bestLayouts = new StockLayoutSet();
		linearCalculator = new LinearCalculator();
		linearNester = new LinearNester();
		groupStarts = new IntColumn();
		groupCounts = new IntColumn();
		groupStocks = new IntColumn();
		groupOptions = new IntColumn();
		candidateLayouts = new StockLayoutSet();
	}

	/// <summary>
	/// Copies the nest settings into the inner calculator. SetCalcData runs last, so every limit is
	/// already set when the data is attached.
	/// </summary>
	private void ConfigureCalculator(NestCalculator calculator)
	{
		calculator.GetCalculator().SetMaxCutLevel(GetMaxCutLevel());
		calculator.GetCalculator().parts = parts;
		calculator.GetCalculator().GetMeasurer().parts = parts;
		if (GetWastePartControl() == FentavanWastePartControlEnum.Yes)
		{
			// With waste-part control on, the calculator's minimumRest is set to 0 instead of wasteSizeMinSteps.
			calculator.GetCalculator().minimumRest = 0;
		}
		else
		{
			calculator.GetCalculator().minimumRest = wasteSizeMinSteps;
		}
		calculator.GetCalculator().SetIsHorizontalOrientation(IsHorizontalOrientation());
		calculator.GetCalculator().SetIsVritiacalOrientation(IsVriticalOrientation());
		calculator.GetCalculator().SetMaxCutLevel(GetMaxCutLevel());
		calculator.GetCalculator().ResetParts();
		calculator.GetCalculator().LayoutMinimization(GetLayoutMinimization());
		calculator.GetCalculator().SetMinimizeSheetRotation(MinimizeSheetRotation);
		calculator.GetCalculator().SetmaxLayoutSize(maxLayoutSize);
		if (aIsLinear)
		{
			calculator.GetCalculator().SetFillRatio(fillRatio);
		}
		calculator.GetCalculator().SetWasteControl(GetCompleteMode());
		calculator.GetCalculator().bool_9 = GetExtendedMode();
		calculator.SetCalcData(GetCalcData());
	}

	/// <summary>
	/// Both nesters get the same nestCalculator that computed the layouts, so they see the same
	/// marks.
	/// </summary>
	private void ConfigureNesters()
	{
		partNester.cutResult = cutResult;
		partNester.parts = parts;
		partNester.remainingItems = GetRemainingItems();
		partNester.rotatedParts = rotatedParts;
		partNester.Multiple = gridStep;
		partNester.offcutItems = GetRemainingItemList();
		partNester.SetCalculator(nestCalculator);
		linearNester.parts = parts;
		linearNester.SetCalculator(nestCalculator);
	}

	/// <summary>
	/// Places one chosen layout starting at firstPart, using that part's board size. An empty
	/// layout returns before the board is bound, so nothing changes.
	/// </summary>
	private void ApplyLayout(PatternList layout, int firstPart)
	{
		if (layout.GetCount() == 0)
		{
			return;
		}
		BindBoard(firstPart);
		CalcBoardSize();
		partNester.patterns = layout;
		// The grouped stock ranges are appended to GetLayoutInfo, which CalcNestData clears before
		// each run.
		AddLayoutRanges(partNester.patterns, firstPart);
		partNester.firstLayoutIndex = firstPart;
		partNester.SetSheetHeight(boardWidthSteps);
		partNester.SetSheetWidth(boardLengthSteps);
		partNester.crossSectionSteps = crossSectionSteps;
		partNester.SawRadius = SawWidth;
		partNester.isLinear = aIsLinear;
		// A non-empty message stops this layout; the counters and marks are then left unchanged.
		errorMessage = partNester.PartCalcNest();
		if (!string.IsNullOrEmpty(errorMessage))
		{
			return;
		}
		// Takes the newly placed parts off the count, which ApplyLayouts resets before the first
		// layout.
		unplacedPartCount -= partNester.GetPlacedPartCount();
		accuracy += partNester.patterns.GetCount();
		// Parts from firstPart up to the layout's GetCount count are set active.
		for (int i = firstPart; i < firstPart + partNester.patterns.GetCount(); i++)
		{
			GetPartItem().GetActivePartById(i).SetActive(true);
		}
		MarkPatterns(partNester.patterns, true);
	}

	/// <summary>
	/// Empty override: nothing extra runs after the calculation in this nest.
	/// </summary>
	protected override void AfterCalc()
	{
	}

	protected void MarkPatterns(PatternList gclass140_0, bool bool_7)
	{
		nestCalculator.MarkPatterns(gclass140_0, bool_7);
	}

	/// <summary>
	/// The last flag is true unless both orientations are enabled; KeepBest and FindBestCandidate
	/// pass the same flag.
	/// </summary>
	private StockLayoutSet SelectBetter(StockLayoutSet first, StockLayoutSet second)
	{
		return StockLayoutSet.ChooseBetter(first, second, unplacedPartCount, GetCompleteMode(), GetLayoutMinimization(), !IsVriticalOrientation() || !IsHorizontalOrientation());
	}

	/// <summary>
	/// Builds the bar job with one stock entry per group. The stock length is the board length of
	/// the group's first part, and the stock count is the group's part count. Each part is then
	/// added as a piece with its width and end angles.
	/// </summary>
	private BarPlanJob CreateLinearJob()
	{
		BarPlanJob fentavanGClass = new BarPlanJob();
		fentavanGClass.SetMinimumRemnant(wasteSizeMinSteps);
		fentavanGClass.SetAngleScale(crossSectionSteps);
		fentavanGClass.SetGapScale(sawWidthSteps);
		fentavanGClass.SetAllowFlip(LinearAllowRotate);
		fentavanGClass.SetExactAngles(LinearExactAngle);
		fentavanGClass.SetConstraintLimit(LinearMaxSizePerStock);
		fentavanGClass.SetConstraintFactor(LinearMaxSizePerStockThreshold);
		for (int num = 0; num < groupCounts.GetSize(); num++)
		{
			int count = groupCounts.Get(num);
			int start = groupStarts.Get(num);
			BindBoard(start);
			CalcBoardSize();
			fentavanGClass.AddStock(boardLengthSteps, count);
		}
		for (int i = 0; i < parts.Length; i++)
		{
			PartRect fentavanGClass2 = parts[i];
			fentavanGClass.AddAngledPiece(fentavanGClass2.width, fentavanGClass2.startAngle, fentavanGClass2.endAngle);
		}
		return fentavanGClass;
	}

	/// <summary>
	/// Nests all groups as bars in one run, then turns each used bar length into a layout for the
	/// group that owns that length.
	/// </summary>
	private void CalcLinear()
	{
		BarPlanJob fentavanGClass = CreateLinearJob();
		// The pieces are sorted for the run and restored before the abort check. Piece positions
		// therefore match the parts array again even when the run is aborted.
		fentavanGClass.SortPiecesByLength();
		linearCalculator.job = fentavanGClass;
		linearCalculator.SetCalcData(GetCalcData());
		linearCalculator.Run();
		fentavanGClass.RestorePieceOrder();
		if (IsAborted())
		{
			return;
		}
		StockLayoutSet fentavanGClass2 = new StockLayoutSet();
		linearNester.SetSheetHeight(boardWidthSteps);
		for (int i = 0; i < fentavanGClass.GetStockUsedCounts().GetSize(); i++)
		{
			// The stock id passed on is the bar length itself, which is why stockToGroup is keyed
			// by length.
			int stockId = fentavanGClass.GetStockLengths().Get(i);
			PatternList fentavanGClass3 = linearNester.BuildPatterns(fentavanGClass, stockId, GetRemainingItems());
			if (fentavanGClass3 != null)
			{
				int group = stockToGroup[stockId];
				int start = groupStarts.Get(group);
				fentavanGClass2.AddLayout(start, group, fentavanGClass3, true, stockId);
			}
		}
		KeepBest(fentavanGClass2);
	}

	/// <summary>
	/// Finds how many parts of a group are still to lay out and calculates a layout for them,
	/// starting after the parts the placed set already uses. For example, with start 3, count 4 and
	/// one used part, count is 3 and parts 4 to 6 are considered.
	/// </summary>
	private PatternList CalcGroup(StockLayoutSet target, StockLayoutSet placed, int group, int cutLevel, bool minimize, bool optionA, bool optionB, bool countActive)
	{
		PatternList result = null;
		int used = ((placed == null) ? 0 : placed.CountGroupParts(group));
		int count = groupCounts.Get(group) - used;
		// With countActive set, only parts from that range whose GetNumber is above 0 are counted,
		// so a group with no such parts gets no layout.
		if (count > 0 & countActive)
		{
			count = 0;
			int end = groupStarts.Get(group) + groupCounts.Get(group);
			for (int i = groupStarts.Get(group) + used; i < end; i++)
			{
				if (GetPartItem().GetActivePartById(i).GetNumber() > 0)
				{
					count++;
				}
			}
		}
		if (count > 0)
		{
			int start = groupStarts.Get(group) + used;
			result = CalcLayout(target, start, group, count, cutLevel, minimize, optionA, optionB);
		}
		return result;
	}

	/// <summary>
	/// Calculates one candidate layout per group against the current placed set and returns the
	/// best of them.
	/// </summary>
	private StockLayout FindBestCandidate(int cutLevel, StockLayoutSet placed, bool minimize, bool allowFallback, bool optionA, bool optionB, bool countActive)
	{
		candidateLayouts.Clear();
		for (int j = 0; j < groupCounts.GetSize(); j++)
		{
			StockLayoutSet fentavanGClass = new StockLayoutSet();
			CalcGroup(fentavanGClass, placed, j, cutLevel, minimize, optionA, optionB, countActive);
			candidateLayouts.AddAll(fentavanGClass, false);
			// Each group's trial layout is unmarked right after it is copied, so it is not still
			// marked when the next group is calculated.
			MarkLayouts(fentavanGClass, false);
		}
		// The first pick asks for a layout with a nonzero CountParts count; the fallback pick runs
		// only when allowFallback is set.
		StockLayout fentavanGClass2 = candidateLayouts.GetBest(unplacedPartCount, GetCompleteMode() & allowFallback, minimize, !IsHorizontalOrientation() || !IsVriticalOrientation());
		if (fentavanGClass2 != null && fentavanGClass2.patterns.CountParts() != 0)
		{
			return fentavanGClass2;
		}
		if (candidateLayouts.layouts.Count > 0 & allowFallback)
		{
			return candidateLayouts.GetBest(unplacedPartCount, false, minimize, !IsHorizontalOrientation() || !IsVriticalOrientation());
		}
		return null;
	}

	/// <summary>
	/// First greedy phase: it keeps adding the best candidate, counting only active parts and
	/// without the fallback, until no group gives a layout.
	/// </summary>
	private void CollectCandidates(int cutLevel, bool minimize, bool optionA, bool optionB, StockLayoutSet layouts)
	{
		while (true)
		{
			StockLayout fentavanGClass = FindBestCandidate(cutLevel, layouts, minimize, false, optionA, optionB, true);
			if (fentavanGClass == null)
			{
				break;
			}
			MarkLayout(fentavanGClass, true);
			layouts.Add(fentavanGClass, true);
		}
	}

	/// <summary>
	/// Runs one full greedy pass and offers the growing set to KeepBest after every pick, so
	/// partial sets can also win. The pass ends when no candidate remains: the set is finished,
	/// offered once more, and then unmarked.
	/// </summary>
	private void CalcPass(int cutLevel, LayoutAdjuster adjust, bool minimize, bool optionA, bool optionB)
	{
		StockLayoutSet fentavanGClass = new StockLayoutSet();
		CollectCandidates(cutLevel, minimize, optionA, optionB, fentavanGClass);
		// The fallback pick is allowed only for the first candidate after the greedy phase.
		bool allowFallback = true;
		while (true)
		{
			StockLayout fentavanGClass2 = FindBestCandidate(cutLevel, fentavanGClass, minimize, allowFallback, optionA, optionB, false);
			if (fentavanGClass2 == null)
			{
				FinishLayouts(fentavanGClass);
				KeepBest(fentavanGClass);
				MarkLayouts(fentavanGClass, false);
				return;
			}
			allowFallback = false;
			MarkLayout(fentavanGClass2, true);
			fentavanGClass.Add(fentavanGClass2, true);
			KeepBest(fentavanGClass);
			// The picked layout is unmarked and taken out of the set before the adjuster changes
			// it. It is then marked and added again, so the marks match the adjusted layout.
			if (adjust != null)
			{
				MarkLayout(fentavanGClass2, false);
				fentavanGClass.RemoveLastOfGroup(fentavanGClass2.group, fentavanGClass2.patterns.GetCount());
				adjust(fentavanGClass2);
				MarkLayout(fentavanGClass2, true);
				fentavanGClass.Add(fentavanGClass2, false);
			}
			if (IsAborted())
			{
				return;
			}
		}
	}

	private void ShiftLayout(StockLayout layout)
	{
		// The shift is 0.35 times the value at index 0 of the layout's GetValues list; for
		// example, 10 becomes 3.5.
		layout.KeepFractionAndCountGroups(nestCalculator, layout.patterns.GetValues().Get(0) * 0.35);
	}

	/// <summary>
	/// Passes a fixed 0.01 step to the truncation helper.
	/// </summary>
	private void NudgeLayout(StockLayout layout)
	{
		double dx = 0.01;
		layout.TruncateAtValueDropAndCountGroups(nestCalculator, dx);
	}

	private void AlignLayout(StockLayout layout)
	{
		if (layout != null)
		{
			candidateLayouts.RecountLayout(layout, nestCalculator);
		}
	}

	/// <summary>
	/// Runs all four passes with ShiftLayout as the adjuster. When there is exactly one group and
	/// layout minimization is on, it also runs them with no adjuster. Afterwards bestLayouts is
	/// sorted by first part.
	/// </summary>
	private bool TryCutLevel(int cutLevel, bool optionB)
	{
		CalcAllOrientations(cutLevel, ShiftLayout, optionB);
		if (groupCounts.GetSize() == 1 && GetLayoutMinimization())
		{
			CalcAllOrientations(cutLevel, null, optionB);
		}
		if (bestLayouts == null)
		{
			return false;
		}
		bestLayouts.SortByFirstPart();
		return true;
	}

	/// <summary>
	/// Keeps only the pattern ranges that span more than one stock. For example, ranges of 3, 1 and
	/// 2 stocks give a new list of 5 entries with groupCount 2. If no range has more than one
	/// stock, the layout is left as it is and false is returned.
	/// </summary>
	private bool KeepMultiStockLayouts(ref PatternList layout, int firstPart)
	{
		List<StockRange> list = new List<StockRange>();
		GroupIdenticalPatterns(layout, 0, list);
		PatternList obj = new PatternList();
		bool flag = false;
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].stockCount > 1)
			{
				flag = true;
				break;
			}
		}
		if (!flag)
		{
			return flag;
		}
		for (int i = 0; i < list.Count; i++)
		{
			StockRange fentavanGStruct = list[i];
			if (fentavanGStruct.stockCount <= 1)
			{
				continue;
			}
			for (int j = 0; j < fentavanGStruct.stockCount; j++)
			{
				int index = fentavanGStruct.firstStock + j;
				obj.AddWithValue(layout.GetItem(index), layout.GetValues().Get(index));
			}
			// groupCount counts the multi-stock entries copied into the new layout.
			obj.groupCount++;
		}
		layout = obj;
		return flag;
	}

	/// <summary>
	/// Binds the board of firstPart and asks the calculator for a layout of count parts. It returns
	/// null when the calculation fails or gives no patterns. On success, a clone of the result is
	/// kept, so later calculator runs do not change it.
	/// </summary>
	private PatternList CalcLayout(StockLayoutSet target, int firstPart, int group, int count, int cutLevel, bool minimize, bool optionA, bool optionB)
	{
		nestCalculator.GetCalculator().SetMaxCutLevel(cutLevel);
		nestCalculator.GetCalculator().LayoutMinimization(minimize);
		auxCount = firstPart;
		BindBoard(auxCount);
		CalcBoardSize();
		PatternList fentavanGClass = null;
		if (!nestCalculator.TryCalculate(boardLengthSteps, boardWidthSteps, count, optionA, optionB))
		{
			return fentavanGClass;
		}
		fentavanGClass = nestCalculator.GetCalculator().GetPatterns();
		if (fentavanGClass == null)
		{
			return fentavanGClass;
		}
		fentavanGClass = fentavanGClass.Clone();
		double num;
		// The value stored with the layout is the group's board length for bars, or the first
		// part's width times its height for sheets. For example, 200 by 50 gives 10000.
		if (aIsLinear)
		{
			num = groupStocks.Get(group);
		}
		else
		{
			num = GetPartItem().GetActivePartById(firstPart).GetPartWidth() * GetPartItem().GetActivePartById(firstPart).GetPartHeight();
		}
		// Before the multi-stock filter runs, the calculator's patterns are unmarked. Only the
		// kept patterns are marked again on the next line.
		if (minimize && GetLayoutMinimization())
		{
			MarkPatterns(fentavanGClass, false);
			KeepMultiStockLayouts(ref fentavanGClass, auxCount);
		}
		MarkPatterns(fentavanGClass, true);
		target.AddLayout(firstPart, group, fentavanGClass, false, num);
		return fentavanGClass;
	}

	protected void AddLayoutRanges(PatternList gclass140_0, int int_24)
	{
		GroupIdenticalPatterns(gclass140_0, int_24, GetLayoutInfo());
	}

	/// <summary>
	/// Groups consecutive identical patterns from the given start into stock ranges, capped at
	/// maxLayoutSize, and appends the ranges to the given list.
	/// </summary>
	protected void GroupIdenticalPatterns(PatternList gclass140_0, int int_24, List<StockRange> list_1)
	{
		ResultCollector obj = new ResultCollector();
		obj.SetCalculator(nestCalculator);
		obj.patterns = gclass140_0;
		obj.parts = parts;
		obj.SetGroups(list_1);
		obj.maxGroupSize = maxLayoutSize;
		obj.GroupPatterns(int_24);
	}

	/// <summary>
	/// Empty override: layout ranges are added in ApplyLayout instead.
	/// </summary>
	protected override void BuildLayoutRanges()
	{
	}

	/// <summary>
	/// Applies the layouts in order and stops at the first one that sets an error message.
	/// </summary>
	private void ApplyLayouts(StockLayoutSet layouts)
	{
		// unplacedPartCount is reset to the full remaining part count before the layouts are applied, and
		// ApplyLayout then takes off what each layout places.
		unplacedPartCount = GetRemainingItems().GetPartCount();
		for (int i = 0; i < layouts.layouts.Count; i++)
		{
			StockLayout fentavanGClass = layouts.layouts[i];
			ApplyLayout(fentavanGClass.patterns, fentavanGClass.firstPart);
			if (!string.IsNullOrEmpty(errorMessage))
			{
				return;
			}
		}
	}

	private void MarkLayouts(StockLayoutSet layouts, bool used)
	{
		if (layouts == null)
		{
			return;
		}
		for (int i = 0; i < layouts.layouts.Count; i++)
		{
			MarkLayout(layouts.layouts[i], used);
		}
	}

	private void MarkLayout(StockLayout layout, bool used)
	{
		if (layout != null)
		{
			MarkPatterns(layout.patterns, used);
		}
	}

	/// <summary>
	/// For example, boundaries 0, 3, 7 with 10 parts give groups (0, 3), (3, 4) and (7, 3).
	/// </summary>
	private void BuildGroups()
	{
		// Groups are runs of parts between the boundaries in GetSizeGroupStarts: each boundary opens a
		// group that ends at the next boundary, and the last group runs to the part count.
		ResetParts();
		GetPartItem().SortByArea(true);
		IntColumn fentavanGClass = GetSizeGroupStarts();
		groupStarts.SetSize(0);
		groupCounts.SetSize(0);
		int start = -1;
		for (int num = 0; num < fentavanGClass.GetSize(); num++)
		{
			if (start > -1)
			{
				groupStarts.Add(start);
				groupCounts.Add(fentavanGClass.Get(num) - start);
			}
			start = fentavanGClass.Get(num);
		}
		// The loop only closes a group when it meets the next boundary, so the last group is added
		// here.
		groupStarts.Add(start);
		groupCounts.Add(GetPartItem().GetPartCount() - start);
		stockToGroup.Clear();
		groupStocks.ClearValues();
		groupOptions.ClearValues();
		for (int num4 = 0; num4 < groupStarts.GetSize(); num4++)
		{
			BindBoard(groupStarts.Get(num4));
			CalcBoardSize();
			groupOptions.Add(boardWidthSteps);
			// Groups that share a board length map to the later group.
			stockToGroup[boardLengthSteps] = num4;
			groupStocks.Add(boardLengthSteps);
		}
	}

	/// <summary>
	/// Hands the set and all four group tables to LayoutFinisher, which uses the same calculator.
	/// </summary>
	private void FinishLayouts(StockLayoutSet layouts)
	{
		new LayoutFinisher
		{
			nestCalculator = nestCalculator,
			layouts = layouts,
			groupStarts = groupStarts,
			groupCounts = groupCounts,
			groupLengths = groupStocks,
			groupWidths = groupOptions
		}.Finish();
	}

	/// <summary>
	/// Called after each pick in CalcPass, so the best set may hold a partial pass.
	/// </summary>
	private void KeepBest(StockLayoutSet layouts)
	{
		// The new set replaces the best one only when ChooseBetter returns it; the best set is
		// cleared first and then filled.
		if (StockLayoutSet.ChooseBetter(bestLayouts, layouts, unplacedPartCount, GetCompleteMode(), GetLayoutMinimization(), !IsVriticalOrientation() || !IsHorizontalOrientation()) == layouts)
		{
			bestLayouts.Clear();
			bestLayouts.AddAll(layouts, true);
		}
	}

	private void CalcAllOrientations(int cutLevel, LayoutAdjuster adjust, bool optionB)
	{
		// Four passes run in order, covering both minimization settings with optionA on and then
		// off; IsAborted is checked between passes and stops the rest when it returns true.
		CalcPass(cutLevel, adjust, false, true, optionB);
		if (!IsAborted())
		{
			CalcPass(cutLevel, adjust, false, false, optionB);
			if (!IsAborted())
			{
				CalcPass(cutLevel, adjust, true, true, optionB);
				if (!IsAborted())
				{
					CalcPass(cutLevel, adjust, true, false, optionB);
					IsAborted();
				}
			}
		}
	}

	/// <summary>
	/// In linear mode, the bar calculation runs first and sheet-style passes at cut level 3 may
	/// follow. Otherwise cut levels are tried from low to high.
	/// </summary>
	private void CalcNest()
	{
		accuracy = 0;
		if (aIsLinear)
		{
			// The sheet-style fallback runs after the linear calculation only when crossSectionSteps is 0 and
			// LinearMaxSizePerStock is 0.
			bool isLim = crossSectionSteps == 0 && LinearMaxSizePerStock == 0;
			CalcLinear();
			if (IsAborted() || !isLim)
			{
				return;
			}
			// A fill ratio of 0.65 is tried first; 0.9 is tried again only when layout
			// minimization is on. ConfigureCalculator has already run, so each ratio is passed to
			// the calculator here.
			fillRatio = 0.65;
			nestCalculator.GetCalculator().SetFillRatio(fillRatio);
			TryCutLevel(3, false);
			if (IsAborted())
			{
				return;
			}
			TryCutLevel(3, true);
			if (IsAborted())
			{
				return;
			}
			if (GetLayoutMinimization())
			{
				fillRatio = 0.9;
				nestCalculator.GetCalculator().SetFillRatio(fillRatio);
				TryCutLevel(3, false);
				if (IsAborted())
				{
					return;
				}
				TryCutLevel(3, true);
				if (IsAborted())
				{
					return;
				}
			}
			// Runs whether or not a later pass replaced the linear result in bestLayouts.
			linearNester.SortLayoutParts(bestLayouts);
			linearNester.ShortenLayoutRemnants(bestLayouts, sawWidthSteps);
			return;
		}
		// When the maximum cut level is above 2, cut level 2 is tried first, and the full level
		// still runs after it unless IsAborted returns true.
		if (GetMaxCutLevel() > 2)
		{
			TryCutLevel(2, false);
			if (IsAborted())
			{
				return;
			}
			TryCutLevel(2, true);
			if (IsAborted())
			{
				return;
			}
		}
		TryCutLevel(GetMaxCutLevel(), false);
		if (IsAborted())
		{
			return;
		}
		TryCutLevel(GetMaxCutLevel(), true);
		IsAborted();
	}

	/// <summary>
	/// Returns false when the base data step fails, or when the run ends with an error message.
	/// </summary>
	protected override bool CalcNestData()
	{
		if (!CalcNestDataWithWasteSteps())
		{
			return false;
		}
		// The groups must exist before ConfigureCalculator and CalcNest, because the group tables
		// are read there.
		BuildGroups();
		ConfigureCalculator(nestCalculator);
		ConfigureNesters();
		if (GetRemainingItemList() != null)
		{
			GetRemainingItemList().ClearRemainingItem();
		}
		// The layout info, best set and cut result are reset here, so each run starts with no
		// layouts.
		GetLayoutInfo().Clear();
		bestLayouts.Clear();
		GetCutResult().Init();
		GetCutResult().InitItems(GetPartItem().GetPartCount());
		CalcNest();
		// When no layout is found and GetCompleteMode is true, error "0710" is set only under waste-part
		// control; otherwise the error string is cleared.
		if (bestLayouts.CountParts() == 0 && GetCompleteMode())
		{
			if (GetWastePartControl() == FentavanWastePartControlEnum.Yes)
			{
				errorMessage = "0710";
			}
			else
			{
				errorMessage = string.Empty;
			}
		}
		else
		{
			ApplyLayouts(bestLayouts);
		}
		return string.IsNullOrEmpty(errorMessage);
	}
}
