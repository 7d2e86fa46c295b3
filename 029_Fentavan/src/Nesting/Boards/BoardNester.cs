/*
 * Lays out part outlines on rectangular boards as guillotine cutting plans. Each part's bounding
 * rectangle goes to an Optimizer, and each CuttingScheme it returns is turned into a tree of
 * SawTreeBlockResult nodes whose leaves carry BolckSize blocks. The constructor prepares the tree
 * paths and their blocks. NestOnePass lays out one board through OptimizeSingle, while NestAll
 * fills boards one after another through OptimizeAll and then tries to re-nest weakly filled
 * boards in NestBoards. During a run, pendingBlocks and placedBlocks record which blocks are still
 * unplaced, pathsByIndex maps optimizer labels back to paths, and cuttingHeaders gathers the
 * headers of remnants created while trees are built. The optimizer's parts and pathsByIndex must
 * be filled before BuildSawTree runs, because AssignBlocks resolves every leaf label through them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Fentavan.DataCutting.OptimizerWrapper;
using Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes;
using Newtonsoft.Json;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using Utility.Common;

namespace Nesting.Boards
{
	internal partial class BoardNester
	{
		/// <summary>
		/// Board outline given to the constructor; RemoveOversizedPaths compares every tree path
		/// against its area and its extents.
		/// </summary>
		private NestPath boardPath;

		/// <summary>
		/// Paths built from PartPaths by CommonUtil.BuildTree, then offset and cleared of items
		/// that cannot fit the board; when this is null or empty, both nesting entry points return
		/// empty results.
		/// </summary>
		private List<NestPath> treePaths;

		/// <summary>
		/// Caller's part list; GetTreePaths and GetNonTreePaths split it by matching bid against
		/// treePaths.
		/// </summary>
		public List<NestPath> PartPaths;

		/// <summary>
		/// Id counter for remnant paths: it starts at -9999, is passed by ref to
		/// CreateCuttingHeaders and is incremented once per CreateRemnantPath call.
		/// </summary>
		private int nextPathId;

		/// <summary>
		/// Running number given to each remnant part; CreateRemnantResult increments it after every
		/// remnant it builds.
		/// </summary>
		private int partNumber;

		/// <summary>
		/// When false, IsRemnant returns false for every rectangle, so no offcut becomes a remnant
		/// leaf and no remnant header is produced.
		/// </summary>
		private bool remnantCheckEnabled;

		private NestingLibPortConfig config;

		private int loopCount;

		private Dictionary<string, List<NestPath>> pathGroups;

		private BolckSize boardBlock;

		/// <summary>
		/// Blocks of the tree paths; each run copies them into pendingBlocks, and CollectTreeBlocks
		/// finds blocks here by upi.
		/// </summary>
		private List<BolckSize> treeBlocks;

		/// <summary>
		/// Blocks that AssignBlocks or TakeMatchingBlock have put into a layout; RemoveLastResult
		/// takes entries out again by upi.
		/// </summary>
		private List<BolckSize> placedBlocks;

		/// <summary>
		/// Blocks not yet placed in the current run; OptimizeAll keeps producing boards only while
		/// this list is non-empty, unless its isChangeOp flag is set.
		/// </summary>
		private List<BolckSize> pendingBlocks;

		private RenderSettings settings;

		/// <summary>
		/// Boards produced by the last NestBoards run; MergedParts hands out this list itself.
		/// </summary>
		private List<PartMerge> mergedParts;

		/// <summary>
		/// Saw kerf: it is passed to the optimizer as CutterThickness, and BuildSectionTree ignores
		/// sections whose width or height does not exceed it.
		/// </summary>
		private decimal sawThickness;

		private PartMerge bestMerge;

		private BoardEntity board;

		/// <summary>
		/// Headers of the remnants created in the current run; NestBoards replaces entries here
		/// when it accepts a re-nested layout.
		/// </summary>
		private List<CuttingHeaderInfo> cuttingHeaders;

		private List<List<CuttingHeaderInfo>> cuttingHeaderGroups;

		/// <summary>
		/// Recreated at the start of every optimizer run; part quantities in it are raised and
		/// lowered by RestoreQuantities and ReserveQuantities.
		/// </summary>
		private Optimizer optimizer;

		/// <summary>
		/// Keys are the positions at which paths were added to the optimizer; AssignBlocks reads a
		/// leaf's Rect_Index label as such a key to find the part's upi.
		/// </summary>
		private Dictionary<int, NestPath> pathsByIndex;

		/// <summary>
		/// Size and offset of the current cutting scheme after BuildSawTree has turned it to
		/// landscape; this is a struct, so writes go straight into the field.
		/// </summary>
		private CutRegion cutRegion;

		/// <summary>
		/// Paths that RemoveOversizedPaths took out of treePaths because they cannot fit the board.
		/// </summary>
		private List<NestPath> oversizedPaths;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal BoardNester(NestPath aboardPath, List<NestPath> bondNestPaths, NestingLibPortConfig config, BoardEntity board, RenderSettings settings)
		{
			this.nextPathId = -9999;
			this.partNumber = 1;
			this.boardBlock = new BolckSize();
			this.treeBlocks = new List<BolckSize>();
			this.placedBlocks = new List<BolckSize>();
			this.pendingBlocks = new List<BolckSize>();
			this.mergedParts = new List<PartMerge>();
			this.sawThickness = 10m;
			this.bestMerge = new PartMerge();
			this.board = new BoardEntity();
			this.cuttingHeaders = new List<CuttingHeaderInfo>();
			this.cuttingHeaderGroups = new List<List<CuttingHeaderInfo>>();
			this.pathsByIndex = new Dictionary<int, NestPath>();
			this.oversizedPaths = new List<NestPath>();
			this.boardPath = aboardPath;
			this.PartPaths = bondNestPaths;
			this.config = config;
			this.cuttingHeaders = new List<CuttingHeaderInfo>();
			// Remnant detection is on when both the length and width thresholds are positive, or
			// when the area threshold alone is positive.
			this.remnantCheckEnabled = ((config.RenCLValue > 0m && config.RenCBValue > 0m) || config.RenArea > 0m);
			this.loopCount = config.LOOPCOUNT;
			this.sawThickness = config.SawRadius;
			this.pathGroups = new Dictionary<string, List<NestPath>>();
			// The board outline as a block, built by the same converter as the part blocks, with
			// the remnant flag off.
			this.boardBlock = Nesting.Merging.PartMerger.ToBlockSize(aboardPath, false);
			this.board = board;
			bool flag = false;
			this.treePaths = CommonUtil.BuildTree(this.PartPaths, NestingLibPortConfig.CURVE_TOLERANCE, flag);
			// Every tree path is offset by half of SPACING; with a SPACING of 4, each outline
			// moves by 2.
			CommonUtil.offsetTree(this.treePaths, (double)(0.5 * config.SPACING));
			// This must run before ToBlockSizes, so that treeBlocks holds only paths that can fit
			// the board.
			this.RemoveOversizedPaths(this.treePaths);
			this.treeBlocks = Nesting.Merging.PartMerger.ToBlockSizes(this.treePaths);
			this.settings = settings;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<PartMerge> MergedParts()
		{
			// Returns the field's own list, so a later NestAll that reassigns the field leaves an
			// earlier caller holding the old list.
			return this.mergedParts;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<NestPath> GetTreePaths()
		{
			// Keeps the order of PartPaths and takes every part whose bid equals the bid of some
			// tree path.
			List<NestPath> list = new List<NestPath>();
			foreach (NestPath path in this.PartPaths)
			{
				if (this.treePaths.Exists((NestPath a) => a.bid == path.bid))
				{
					list.Add(path);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<NestPath> GetNonTreePaths()
		{
			// The complement of GetTreePaths: a part whose tree path was removed as oversized
			// lands here, provided no other tree path shares its bid.
			List<NestPath> list = new List<NestPath>();
			foreach (NestPath path in this.PartPaths)
			{
				if (!this.treePaths.Exists((NestPath a) => a.bid == path.bid))
				{
					list.Add(path);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<CuttingHeaderInfo> CuttingHeaders()
		{
			return this.cuttingHeaders;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PartMerge BestMerge()
		{
			return this.bestMerge;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PartMerge NestOnePass(int index, bool isStandOp, bool isChangeOp, bool isChangeOp1)
		{
			// Reset first, so that an empty tree gives a fresh empty PartMerge and not the result
			// of an earlier pass.
			this.bestMerge = new PartMerge();
			if (this.treePaths == null || this.treePaths.Count<NestPath>() <= 0)
			{
				return this.bestMerge;
			}
			// Headers start empty so that only remnants from this pass are reported by
			// CuttingHeaders.
			this.cuttingHeaders = new List<CuttingHeaderInfo>();
			this.bestMerge = this.RunSingle(this.treePaths, index, isStandOp, isChangeOp, isChangeOp1);
			return this.bestMerge;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<PartMerge> NestAll(int index, BoardEntity Bolck, bool IsStandOp, bool isChangeOp = false, bool isChangeOp1 = false, bool thisSequence = false)
		{
			// With no tree paths this returns a new empty list and leaves mergedParts as it was.
			List<PartMerge> result = new List<PartMerge>();
			this.cuttingHeaderGroups = new List<List<CuttingHeaderInfo>>();
			bool flag = this.treePaths != null && this.treePaths.Count<NestPath>() > 0;
			if (flag)
			{
				result = this.NestBoards(this.treePaths, Bolck, IsStandOp, isChangeOp, isChangeOp1, thisSequence);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private PartMerge RunSingle(List<NestPath> aboardNestPaths, int index, bool isStandOp, bool isChangeOp, bool isChangeOp1)
		{
			return this.OptimizeSingle(aboardNestPaths, isStandOp, isChangeOp, isChangeOp1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<PartMerge> NestBoards(List<NestPath> aboardNestPaths, BoardEntity Bolck, bool IsStandOp, bool isChangeOp = false, bool isChangeOp1 = false, bool thisSequence = false)
		{
			// All tree blocks begin as pending, because OptimizeAll's loop and its failure check
			// both depend on this list draining as boards are built.
			this.mergedParts = new List<PartMerge>();
			this.pendingBlocks = new List<BolckSize>();
			foreach (BolckSize item in this.treeBlocks)
			{
				this.pendingBlocks.Add(item);
			}
			List<PartMerge> result;
			try
			{
				// By position, the literal false fills OptimizeAll's isChangeOp and this method's
				// isChangeOp fills its isChangeOp1, so the board loop ends once no block is
				// pending.
				this.OptimizeAll(aboardNestPaths, Bolck, IsStandOp, out List<PartMerge> list, out Sheet sheet, false, isChangeOp, null, thisSequence);
				List<BolckSize> list2 = new List<BolckSize>();
				List<PartMerge> list3 = new List<PartMerge>();
				// num counts the boards sent for re-nesting, num2 and num3 total their saw count
				// and saw length, dictionary maps kept boards to their fill ratio, and num5 is the
				// fill threshold.
				int num = 0;
				int num2 = 0;
				double num3 = 0.0;
				Dictionary<int, double> dictionary = new Dictionary<int, double>();
				int num4 = 0;
				double num5 = 0.7;
				List<string> list4 = new List<string>();
				foreach (PartMerge partMerge in list)
				{
					// Fill ratio of one board: 1.4 of part area on a 2.0 packing area gives 0.7,
					// which still counts as weakly filled, since the test is <=.
					double num6 = partMerge.MergedArea / partMerge.PakingArea;
					// A board is sent for re-nesting only when its ratio is at most 0.7, every
					// block was placed and isChangeOp1 is off; pendingBlocks is read after
					// OptimizeAll, so that condition is the same for every board.
					bool flag = num6 <= num5 && this.pendingBlocks.Count<BolckSize>() == 0 && !isChangeOp1;
					bool flag2 = flag;
					if (flag2)
					{
						// Only the real parts of a board sent for re-nesting are nested again, not
						// its remnants.
						list2.AddRange(from a in partMerge.bolckSizes
									   where !a.isRenamant
									   select a);
						num++;
						num2 += partMerge.SawCount;
						num3 += partMerge.SawLength;
					}
					else
					{
						// Keys count only the kept boards, in the order they are appended to
						// mergedParts, so a key is also that board's index in mergedParts.
						dictionary.Add(num4, num6);
						num4++;
					}
					bool flag3 = flag;
					if (flag3)
					{
						list3.Add(partMerge);
						// Remnant upis of the boards sent for re-nesting, so their headers can be
						// dropped if the new layout wins.
						list4.AddRange(from a in partMerge.bolckSizes
									   where a.isRenamant
									   select a.path.upi);
					}
					else
					{
						this.mergedParts.Add(partMerge);
					}
				}
				int num7 = -1;
				// A single weak board is re-nested together with the kept board of lowest ratio:
				// ratios {0: 0.9, 1: 0.75} pick key 1. Since one board is weak and the total
				// exceeds one, at least one board was kept.
				bool flag4 = list3.Count == 1 && list.Count > 1;
				if (flag4)
				{
					num7 = dictionary.OrderBy((KeyValuePair<int, double> a) => a.Value).First<KeyValuePair<int, double>>().Key;
					list3.Add(this.mergedParts[num7]);
					// The reversal puts the added kept board before the weak one, so if the new
					// layout is rejected the boards return in that order.
					list3.Reverse();
					list2.AddRange(from a in this.mergedParts[num7].bolckSizes
								   where !a.isRenamant
								   select a);
					list4.AddRange(from a in this.mergedParts[num7].bolckSizes
								   where a.isRenamant
								   select a.path.upi);
					num2 += this.mergedParts[num7].SawCount;
					num3 += this.mergedParts[num7].SawLength;
					this.mergedParts.RemoveAt(num7);
					num++;
				}
				bool flag5 = list2.Count<BolckSize>() > 0;
				if (flag5)
				{
					// The parts to re-nest go onto a fresh board outline built from Bolck's length
					// and width.
					List<NestPath> aboardNestPaths2 = list2.Select((BolckSize a) => a.path).ToList<NestPath>();
					NestPath aboard = BoardNester.CreateBoardPath(Bolck);
					RenderSettings notifyProcess = this.CreateDefaultSettings();
					List<BoardNester> list5 = new List<BoardNester>();
					// Eight child nesters cover every combination of IsStandOp, isChangeOp and
					// thisSequence, each with isChangeOp1 set to true. Because a board is sent for
					// re-nesting only when isChangeOp1 is off, no child re-nests again.
					for (int i = 0; i < 2; i++)
					{
						for (int j = 0; j < 2; j++)
						{
							for (int k = 0; k < 2; k++)
							{
								BoardNester nester = new BoardNester(aboard, aboardNestPaths2, this.config, this.board, notifyProcess);
								nester.NestAll(1, this.board, i == 0, j == 0, true, k == 0);
								list5.Add(nester);
							}
						}
					}
					// Best child layout: fewest boards, then fewest saw cuts, then shortest saw
					// length, then largest remnant area.
					BoardNester bestNester = (from a in list5
											  where a.MergedParts() != null
											  orderby a.MergedParts().Count<PartMerge>(), a.MergedParts().Sum((PartMerge x) => x.SawCount), a.MergedParts().Sum((PartMerge x) => x.SawLength), a.MergedParts().Sum((PartMerge x) => x.RenanmantArea) descending
											  select a).FirstOrDefault<BoardNester>();
					List<PartMerge> list6 = bestNester.MergedParts();
					bool flag6 = false;
					// A new layout wins when it uses fewer boards. With the same number of boards,
					// it wins when it has fewer saw cuts, or the same number of cuts and a
					// strictly shorter saw length. Example: 2 boards, 30 cuts, 12000 length
					// against 2 boards, 30 cuts, 11500 length is accepted; any extra board rejects
					// it.
					bool flag7 = list6.Count<PartMerge>() < num;
					if (flag7)
					{
						flag6 = true;
					}
					else
					{
						bool flag8 = num2 > list6.Sum((PartMerge a) => a.SawCount) && list6.Count<PartMerge>() == num;
						if (flag8)
						{
							flag6 = true;
						}
						else
						{
							bool flag9 = num3 <= list6.Sum((PartMerge a) => a.SawLength) || num2 != list6.Sum((PartMerge a) => a.SawCount) || list6.Count<PartMerge>() != num;
							if (flag9)
							{
								flag6 = false;
							}
							else
							{
								flag6 = true;
							}
						}
					}
					bool flag10 = flag6;
					if (flag10)
					{
						// Headers of the replaced boards' remnants are dropped by upi before the
						// child's headers are added, so each remnant header belongs to a board
						// that is reported.
						foreach (string _upi in list4)
						{
							this.cuttingHeaders.RemoveAll((CuttingHeaderInfo a) => a.UPI == _upi);
						}
						this.cuttingHeaders.AddRange(bestNester.CuttingHeaders());
						this.mergedParts.AddRange(list6);
					}
					else
					{
						// On rejection, the boards that were sent for re-nesting come back
						// unchanged.
						this.mergedParts.AddRange(list3);
					}
				}
				else
				{
					this.mergedParts.AddRange(list3);
				}
				result = this.mergedParts;
			}
			catch (CannotCutDetailsException ex)
			{
				// Callers see a plain Exception carrying the same message instead of
				// CannotCutDetailsException.
				throw new Exception(ex.Message);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OptimizeAll(List<NestPath> aboardNestPaths, BoardEntity Bolck, bool isStandOp, out List<PartMerge> alastMergeBolcks, out Sheet sheet, bool isChangeOp = false, bool isChangeOp1 = false, List<Part> flastParts = null, bool thisSequence = false)
		{
			alastMergeBolcks = new List<PartMerge>();
			this.pathsByIndex = new Dictionary<int, NestPath>();
			this.optimizer = new Optimizer();
			int num = 0;
			// Each path becomes one Part of quantity 1, sized by its bounding box;
			// NormalizeAndMeasure also moves the path's points so that its lowest corner is at the
			// origin.
			foreach (NestPath nestPath in aboardNestPaths)
			{
				Part part = new Part();
				decimal[] array = BoardNester.NormalizeAndMeasure(nestPath);
				decimal length = array[0];
				decimal width = array[1];
				part.Length = length;
				part.Width = width;
				part.Identifier = nestPath.upi;
				// thisSequence forbids rotation for every part; otherwise only paths whose
				// getRotation() returns 4.0 may rotate.
				if (thisSequence)
				{
					part.CanRotate = false;
				}
				else
				{
					part.CanRotate = (nestPath.getRotation() == 4.0);
				}
				part.Quantity = 1;
				// The index is stored in the same order as parts are added to the optimizer, which
				// is what AssignBlocks relies on when it converts a label back to a path.
				this.pathsByIndex.Add(num, nestPath);
				this.optimizer.Parts.Add(part);
				num++;
			}
			// Extra parts join the optimizer but get no pathsByIndex entry.
			if (flastParts != null)
			{
				foreach (Part item in flastParts)
				{
					this.optimizer.Parts.Add(item);
				}
			}
			sheet = new Sheet();
			// The board's Length is the sheet width and its Width is the sheet height.
			sheet.Width = (decimal)Bolck.Length;
			sheet.Height = (decimal)Bolck.Width;
			sheet.Thickness = (decimal)Bolck.Thick;
			this.optimizer.Sheets.Add(sheet);
			this.optimizer.Parameters.CutterThickness = this.sawThickness;
			this.optimizer.Parameters.CutOffTop = Bolck.TrimRecutsFront;
			this.optimizer.Parameters.CutOffBottom = Bolck.TrimRecutsBack;
			this.optimizer.Parameters.IsChangeOp = isStandOp;
			this.optimizer.Parameters.IsChangeOp1 = isChangeOp1;
			List<string> list = new List<string>();
			// Total part quantity at the start; it bounds how many boards may be produced before
			// the loop gives up.
			int num2 = this.optimizer.Parts.Sum((Part a) => a.Quantity);
			int num3 = 0;
			// Since | binds tighter than &&, this reads: parts remain, then NextResult succeeds,
			// then a block is pending or isChangeOp is set. NextResult is therefore called once
			// more even after the last block is placed.
			while (this.optimizer.Parts.Count > 0 && (this.optimizer.NextResult(ref list) && this.pendingBlocks.Count<BolckSize>() > 0 | isChangeOp))
			{
				this.optimizer.CurrentResult.Material = new Material(1, Bolck.MatName, Bolck.Grain == DirectionType.Any);
				CuttingScheme aoCuttingS = this.optimizer.CurrentResult;
				List<BolckSize> list2 = new List<BolckSize>();
				// list, filled by NextResult, is read by BuildSawTree as the set of upis used to
				// pick candidates from pendingBlocks.
				SawTreeBlockResult sawReuslt = this.BuildSawTree(aoCuttingS, list, true);
				PartMerge item2 = this.BuildPartMerge(aoCuttingS, sawReuslt, ref list2);
				this.RestoreQuantities(list2);
				alastMergeBolcks.Add(item2);
				num3++;
				// Throws when the number of boards has reached the total part quantity while
				// blocks are still pending: with 5 parts, a fifth board with one block still
				// unplaced throws.
				bool flag = num2 == num3 && this.pendingBlocks.Count<BolckSize>() > 0;
				if (flag)
				{
					throw new Exception("有部件无法排版,请检查是否有错误或部件规格超出版面");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<BolckSize> CollectTreeBlocks(List<BolckSize> bolckSizes)
		{
			// Each real part block is mapped back to its treeBlocks entry by upi, which keeps the
			// stored orientation; First throws when no tree block has that upi.
			List<BolckSize> collected = new List<BolckSize>();
			bolckSizes.ForEach(delegate (BolckSize a)
			{
				if (!a.isRenamant && a.path != null)
				{
					collected.Add(this.treeBlocks.First((BolckSize x) => x.path.upi == a.path.upi));
				}
			});
			return collected;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveLastResult(SawTreeBlockResult itemResult)
		{
			// Takes the node's last child, returns its real parts from placedBlocks to
			// pendingBlocks, detaches it and adds its parts back to the optimizer; the node must
			// have at least one child.
			int num = itemResult.sawTreeBlockResults.Count<SawTreeBlockResult>();
			SawTreeBlockResult currentResult = itemResult.sawTreeBlockResults[num - 1];
			List<BolckSize> list = this.GetBlocks(currentResult);
			List<BolckSize> bolckSizeList = this.CollectTreeBlocks(list);
			bolckSizeList.RemoveAll((BolckSize a) => a.isRenamant);
			foreach (BolckSize bolckSize in bolckSizeList)
			{
				this.placedBlocks.RemoveAll((BolckSize a) => a.path.upi == bolckSize.path.upi);
				this.pendingBlocks.Add(bolckSize);
			}
			itemResult.sawTreeBlockResults.Remove(currentResult);
			this.RestoreQuantities(bolckSizeList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RestoreQuantities(List<BolckSize> bolckSizes)
		{
			// Adds one to the quantity of the optimizer part whose Identifier equals the block's
			// upi; First throws when no such part exists.
			foreach (BolckSize bolckSize in bolckSizes)
			{
				this.optimizer.Parts.First((Part a) => a.Identifier == bolckSize.path.upi).Quantity++;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReserveQuantities(List<BolckSize> bolckSizes)
		{
			foreach (BolckSize bolckSize in bolckSizes)
			{
				// Counterpart of RestoreQuantities: takes one from the matching part's quantity.
				this.optimizer.Parts.First((Part a) => a.Identifier == bolckSize.path.upi).Quantity--;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RenderSettings CreateDefaultSettings()
		{
			// Settings for the child nesters in NestBoards: enabled, with all four margins at
			// zero.
			RenderSettings optimizerSettings = new RenderSettings();
			optimizerSettings.SetEnabled(true);
			RenderMargins margins = new RenderMargins();
			margins.SetLeft(0f);
			margins.SetTop(0f);
			margins.SetRight(0f);
			margins.SetBottom(0f);
			optimizerSettings.SetMargins(margins);
			return optimizerSettings;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NestPath CreateBoardPath(BoardEntity aboardEntity)
		{
			// Rectangle from (0,0) to (Length, Width): 2440 by 1220 gives (0,0), (2440,0),
			// (2440,1220), (0,1220).
			NestPath nestPath = new NestPath();
			double num = Convert.ToDouble(aboardEntity.Length.ToString());
			double num2 = Convert.ToDouble(aboardEntity.Width.ToString());
			nestPath.add(0.0, 0.0);
			nestPath.add(num, 0.0);
			nestPath.add(num, num2);
			nestPath.add(0.0, num2);
			return nestPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private PartMerge OptimizeSingle(List<NestPath> aboardNestPaths, bool isStandOp, bool isChangeOp, bool isChangeOp1)
		{
			// Same setup as OptimizeAll for a single board, but with this.board for the sheet;
			// here isChangeOp1 forbids rotation and isChangeOp feeds the optimizer's IsChangeOp1.
			this.pathsByIndex = new Dictionary<int, NestPath>();
			this.pendingBlocks = new List<BolckSize>();
			foreach (BolckSize item in this.treeBlocks)
			{
				this.pendingBlocks.Add(item);
			}
			PartMerge result;
			try
			{
				this.optimizer = new Optimizer();
				int num = 0;
				foreach (NestPath nestPath in aboardNestPaths)
				{
					Part part = new Part();
					decimal[] array = BoardNester.NormalizeAndMeasure(nestPath);
					decimal length = array[0];
					decimal width = array[1];
					part.Length = length;
					part.Width = width;
					part.Identifier = nestPath.upi;
					if (isChangeOp1)
					{
						part.CanRotate = false;
					}
					else
					{
						part.CanRotate = (nestPath.getRotation() == 4.0);
					}
					part.Quantity = 1;
					this.pathsByIndex.Add(num, nestPath);
					this.optimizer.Parts.Add(part);
					num++;
				}
				Sheet sheet = new Sheet();
				sheet.Width = (decimal)this.board.Length;
				sheet.Height = (decimal)this.board.Width;
				sheet.Thickness = (decimal)this.board.Thick;
				this.optimizer.Sheets.Add(sheet);
				this.optimizer.Parameters.CutterThickness = this.sawThickness;
				this.optimizer.Parameters.CutOffTop = this.board.TrimRecutsFront;
				this.optimizer.Parameters.CutOffBottom = this.board.TrimRecutsBack;
				this.optimizer.Parameters.IsChangeOp = isStandOp;
				this.optimizer.Parameters.IsChangeOp1 = isChangeOp;
				List<string> msgList = new List<string>();
				bool flag = this.optimizer.Parts.Count > 0;
				if (flag)
				{
					// NextResult is called only when parts exist; otherwise CurrentResult stays
					// empty and the method returns null.
					this.optimizer.NextResult(ref msgList);
				}
				bool flag2 = this.optimizer.CurrentResult == null;
				if (flag2)
				{
					result = null;
				}
				else
				{
					this.optimizer.CurrentResult.Material = new Material(1, this.board.MatName, this.board.Grain == DirectionType.Any);
					CuttingScheme aoCuttingS = this.optimizer.CurrentResult;
					List<BolckSize> list = new List<BolckSize>();
					SawTreeBlockResult itemreuslt = this.BuildSawTree(aoCuttingS, msgList, true);
					PartMerge partMerge = this.BuildPartMerge(aoCuttingS, itemreuslt, ref list);
					result = partMerge;
				}
			}
			catch (CannotCutDetailsException ex)
			{
				throw new Exception(ex.Message);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private PartMerge BuildPartMerge(CuttingScheme aoCuttingS, SawTreeBlockResult itemreuslt, ref List<BolckSize> allRetBolckSizes)
		{
			// Blocks without a path are dropped. Dimensions come from this.board and not from the
			// sheet used in the run.
			PartMerge portMerge = new PartMerge();
			List<BolckSize> bolckSizes = this.GetBlocks(itemreuslt);
			bolckSizes = bolckSizes.Where((BolckSize a) => a.path != null).ToList<BolckSize>();
			portMerge.CLength = Convert.ToDouble(this.board.Length.ToString());
			portMerge.CWidth = Convert.ToDouble(this.board.Width.ToString());
			portMerge.Thick = Convert.ToDouble(this.board.Thick.ToString());
			portMerge.boardInfo = this.board;
			// The packing area comes from the board's OrginLength and OrginWidth; NestBoards
			// divides the part area by it to get the fill ratio.
			portMerge.PakingArea = this.board.OrginLength * this.board.OrginWidth;
			portMerge.SawCount = SawBolckResultUtil.SawCount(itemreuslt);
			portMerge.SawLength = (double)SawBolckResultUtil.cutNum(itemreuslt);
			// Part area is the sum of width times height of real parts: 600×400 and 800×300 give
			// 480000; remnant blocks are summed separately below.
			portMerge.MergedArea = (double)bolckSizes.Where((BolckSize a) => !a.isRenamant).Sum((BolckSize a) => a.Width * a.Height);
			portMerge.RenanmantArea = (double)bolckSizes.Where((BolckSize a) => a.isRenamant).Sum((BolckSize a) => a.Width * a.Height);
			portMerge.treeMergeResult = itemreuslt;
			portMerge.bolckSizes = bolckSizes;
			return portMerge;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<BolckSize> MergeSmallStrips(SawTreeBlockResult item, List<BolckSize> hejishu)
		{
			bool flag = item.sawTreeBlockResults != null && item.sawTreeBlockResults.Count<SawTreeBlockResult>() > 0;
			if (flag)
			{
				bool flag2 = item.cutDirectStyle == CutDirectStyle.TopButton;
				if (flag2)
				{
					// Acts only when the first strip's height is below the threshold.
					bool flag3 = item.sawTreeBlockResults.First<SawTreeBlockResult>().VerticalValue < this.config.SmallStripValue;
					bool flag4 = flag3;
					if (flag4)
					{
						// If some strip is taller than the threshold, one tall strip is moved to
						// the front: the trailing remnant if it is tall enough, otherwise the
						// first tall strip.
						bool flag5 = item.sawTreeBlockResults.Exists(new Predicate<SawTreeBlockResult>(this.IsTallStrip));
						bool flag6 = flag5;
						if (flag6)
						{
							PointF pointF = item.sawTreeBlockResults.First<SawTreeBlockResult>().Postition;
							SawTreeBlockResult sawTreeBlockResult = new SawTreeBlockResult();
							SawTreeBlockResult sawTreeBlockResult2 = item.sawTreeBlockResults.Last<SawTreeBlockResult>();
							int num = 0;
							decimal num2 = 0m;
							bool flag7 = sawTreeBlockResult2.bolckSize != null && sawTreeBlockResult2.bolckSize.isRenamant && sawTreeBlockResult2.VerticalValue > this.config.SmallStripValue;
							bool flag8 = flag7;
							if (flag8)
							{
								num = item.sawTreeBlockResults.Count<SawTreeBlockResult>() - 1;
								sawTreeBlockResult = sawTreeBlockResult2;
								num2 = sawTreeBlockResult2.VerticalValue;
							}
							else
							{
								num = item.sawTreeBlockResults.FindIndex(new Predicate<SawTreeBlockResult>(this.IsTallStripAt));
								sawTreeBlockResult = item.sawTreeBlockResults[num];
								num2 = sawTreeBlockResult.VerticalValue;
							}
							for (int i = 0; i < num; i++)
							{
								// Strips before the moved one move down by its height (a 300-high
								// strip pushes each of them by 300), closing the gap it leaves.
								this.ShiftY(item.sawTreeBlockResults[i], (float)num2);
							}
							item.sawTreeBlockResults.Remove(sawTreeBlockResult);
							// The moved strip takes the first strip's position, and its children
							// are shifted by the same offset so they stay inside it.
							PointF pointF2 = new PointF(pointF.X - sawTreeBlockResult.Postition.X, pointF.Y - sawTreeBlockResult.Postition.Y);
							sawTreeBlockResult.Postition = pointF;
							bool flag9 = sawTreeBlockResult.bolckSize == null && sawTreeBlockResult.sawTreeBlockResults != null;
							if (flag9)
							{
								foreach (SawTreeBlockResult sawTreeBlockResult3 in sawTreeBlockResult.sawTreeBlockResults)
								{
									this.ShiftX(sawTreeBlockResult3, pointF2.X);
									this.ShiftY(sawTreeBlockResult3, pointF2.Y);
								}
							}
							item.sawTreeBlockResults.Insert(0, sawTreeBlockResult);
						}
						else
						{
							// With no tall strip, the node is marked isAllSmall and the unused gap
							// at its far end is measured.
							item.isAllSmall = true;
							// Gap = node end minus the end of its lowest strip: a node from Y 0 to
							// 1200 whose last strip ends at 1180 leaves 20.
							decimal num3 = item.VerticalValue + (decimal)item.Postition.Y;
							SawTreeBlockResult sawTreeBlockResult4 = item.sawTreeBlockResults.OrderByDescending((SawTreeBlockResult a) => a.Postition.Y).First<SawTreeBlockResult>();
							decimal num4 = (decimal)sawTreeBlockResult4.Postition.Y + sawTreeBlockResult4.VerticalValue;
							decimal num5 = num3 - num4;
							decimal num6 = num3 - num4;
							bool flag10 = num6 < this.config.SmallStripValue && num6 >= 0m;
							bool flag11 = flag10;
							// A gap under the threshold is widened by removing leading strips
							// until it reaches the threshold. With a threshold of 100 and strips
							// of 50 and 60, both go (20+50+60 = 130), and their blocks leave
							// hejishu.
							if (flag11)
							{
								int num7 = item.sawTreeBlockResults.Count<SawTreeBlockResult>() - 1;
								for (int i = 0; i < num7; i++)
								{
									SawTreeBlockResult sawTreeBlockResult5 = item.sawTreeBlockResults[0];
									item.sawTreeBlockResults.Remove(sawTreeBlockResult5);
									List<BolckSize> list = this.GetBlocks(sawTreeBlockResult5);
									hejishu = hejishu.Except(list).ToList<BolckSize>();
									num6 += sawTreeBlockResult5.VerticalValue;
									bool flag12 = num6 >= this.config.SmallStripValue;
									if (flag12)
									{
										break;
									}
								}
								foreach (SawTreeBlockResult sawTreeBlockResult6 in item.sawTreeBlockResults)
								{
									// The remaining strips move by the original gap, not by the
									// widened one.
									this.ShiftY(sawTreeBlockResult6, (float)num5);
								}
							}
						}
					}
				}
				else
				{
					// Mirror of the vertical case, using HorizontalValue and X positions for
					// strips that run left to right.
					bool flag13 = item.sawTreeBlockResults.First<SawTreeBlockResult>().HorizontalValue < this.config.SmallStripValue;
					bool flag14 = flag13;
					if (flag14)
					{
						bool flag15 = item.sawTreeBlockResults.Exists(new Predicate<SawTreeBlockResult>(this.IsWideStrip));
						bool flag16 = flag15;
						if (flag16)
						{
							SawTreeBlockResult sawTreeBlockResult7 = item.sawTreeBlockResults.First<SawTreeBlockResult>();
							SawTreeBlockResult sawTreeBlockResult8 = item.sawTreeBlockResults.Last<SawTreeBlockResult>();
							SawTreeBlockResult sawTreeBlockResult9 = new SawTreeBlockResult();
							PointF poi = sawTreeBlockResult7.Postition;
							int num8 = 0;
							decimal num9;
							num9 = 0m;
							bool flag17 = sawTreeBlockResult8.bolckSize != null && sawTreeBlockResult8.bolckSize.isRenamant && sawTreeBlockResult8.HorizontalValue > this.config.SmallStripValue;
							bool flag18 = flag17;
							if (flag18)
							{
								num8 = item.sawTreeBlockResults.Count<SawTreeBlockResult>() - 1;
								sawTreeBlockResult9 = sawTreeBlockResult8;
								num9 = sawTreeBlockResult8.HorizontalValue;
							}
							else
							{
								num8 = item.sawTreeBlockResults.FindIndex(new Predicate<SawTreeBlockResult>(this.IsWideStripAt));
								sawTreeBlockResult9 = item.sawTreeBlockResults[num8];
								num9 = sawTreeBlockResult9.HorizontalValue;
							}
							for (int i = 0; i < num8; i++)
							{
								this.ShiftX(item.sawTreeBlockResults[i], (float)num9);
							}
							item.sawTreeBlockResults.Remove(sawTreeBlockResult9);
							PointF pointF3 = new PointF(poi.X - sawTreeBlockResult9.Postition.X, poi.Y - sawTreeBlockResult9.Postition.Y);
							sawTreeBlockResult9.Postition = poi;
							bool flag19 = sawTreeBlockResult9.bolckSize == null && sawTreeBlockResult9.sawTreeBlockResults != null;
							if (flag19)
							{
								foreach (SawTreeBlockResult sawTreeBlockResult10 in sawTreeBlockResult9.sawTreeBlockResults)
								{
									this.ShiftX(sawTreeBlockResult10, pointF3.X);
									this.ShiftY(sawTreeBlockResult10, pointF3.Y);
								}
							}
							item.sawTreeBlockResults.Insert(0, sawTreeBlockResult9);
						}
						else
						{
							item.isAllSmall = true;
							decimal num10 = item.HorizontalValue + (decimal)item.Postition.X;
							SawTreeBlockResult sawTreeBlockResult11 = item.sawTreeBlockResults.OrderByDescending((SawTreeBlockResult a) => a.Postition.X).First<SawTreeBlockResult>();
							decimal num11 = (decimal)sawTreeBlockResult11.Postition.X + sawTreeBlockResult11.HorizontalValue;
							decimal num12 = num10 - num11;
							decimal num13 = num10 - num11;
							bool flag20 = num13 < this.config.SmallStripValue && num13 >= 0m;
							bool flag21 = flag20;
							if (flag21)
							{
								int num14 = item.sawTreeBlockResults.Count<SawTreeBlockResult>() - 1;
								for (int i = 0; i < num14; i++)
								{
									SawTreeBlockResult sawTreeBlockResult12 = item.sawTreeBlockResults[0];
									item.sawTreeBlockResults.Remove(sawTreeBlockResult12);
									List<BolckSize> list2 = this.GetBlocks(sawTreeBlockResult12);
									hejishu = hejishu.Except(list2).ToList<BolckSize>();
									num13 += sawTreeBlockResult12.HorizontalValue;
									bool flag22 = num13 >= this.config.SmallStripValue;
									if (flag22)
									{
										break;
									}
								}
								foreach (SawTreeBlockResult sawTreeBlockResult13 in item.sawTreeBlockResults)
								{
									this.ShiftX(sawTreeBlockResult13, (float)num12);
								}
							}
							else
							{
								// In this direction a gap at or above the threshold, or a negative
								// gap, still shifts the strips by that gap.
								foreach (SawTreeBlockResult sawTreeBlockResult14 in item.sawTreeBlockResults)
								{
									this.ShiftX(sawTreeBlockResult14, (float)num13);
								}
							}
						}
					}
				}
			}
			bool flag23 = item.sawTreeBlockResults != null;
			if (flag23)
			{
				// Children are visited from last to first, and only those holding a block smaller
				// than the threshold are reworked.
				for (int i = item.sawTreeBlockResults.Count<SawTreeBlockResult>() - 1; i >= 0; i--)
				{
					SawTreeBlockResult sawTreeBlockResult15 = item.sawTreeBlockResults[i];
					bool flag24 = sawTreeBlockResult15 == null;
					if (!flag24)
					{
						List<BolckSize> list3 = this.GetBlocks(sawTreeBlockResult15);
						bool flag25 = list3.Exists(new Predicate<BolckSize>(this.IsSmallBlock));
						bool flag26 = flag25;
						if (flag26)
						{
							hejishu = this.MergeSmallStrips(sawTreeBlockResult15, hejishu);
						}
					}
				}
			}
			return hejishu;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShiftY(SawTreeBlockResult item, float vlaue)
		{
			// Moves a node and all of its descendants by the given Y offset. A node without a
			// block must have a child list, or the loop throws.
			PointF pointF = item.Postition;
			float num = pointF.Y + vlaue;
			item.Postition = new PointF(pointF.X, num);
			bool flag = item.bolckSize != null;
			if (flag)
			{
				return;
			}
			foreach (SawTreeBlockResult itemResult in item.sawTreeBlockResults)
			{
				this.ShiftY(itemResult, vlaue);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShiftX(SawTreeBlockResult item, float vlaue)
		{
			// Same as ShiftY along X.
			PointF pointF = item.Postition;
			float num = pointF.X + vlaue;
			item.Postition = new PointF(num, pointF.Y);
			bool flag = item.bolckSize != null;
			if (flag)
			{
				return;
			}
			foreach (SawTreeBlockResult itemResult in item.sawTreeBlockResults)
			{
				this.ShiftX(itemResult, vlaue);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<BolckSize> GetBlocks(SawTreeBlockResult item)
		{
			// A null node gives null, not an empty list; otherwise blocks are gathered depth
			// first, left to right.
			bool flag = item == null;
			if (flag)
			{
				return null;
			}
			List<BolckSize> list = new List<BolckSize>();
			this.CollectBlocks(item, list);
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectBlocks(SawTreeBlockResult item, List<BolckSize> result)
		{
			if (item == null)
			{
				return;
			}
			// The search goes into the children only when there are children and no block; any
			// other node adds its bolckSize as it is, which may be null.
			bool flag = item.sawTreeBlockResults != null && item.sawTreeBlockResults.Count<SawTreeBlockResult>() > 0 && item.bolckSize == null;
			if (flag)
			{
				foreach (SawTreeBlockResult itemResult in item.sawTreeBlockResults)
				{
					this.CollectBlocks(itemResult, result);
				}
			}
			else
			{
				result.Add(item.bolckSize);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private SawTreeBlockResult BuildSawTree(CuttingScheme aoCuttingS, List<string> msgList, bool isNeedHorver = true)
		{
			SawTreeBlockResult result;
			try
			{
				// Pending blocks without a path are discarded first, because the candidate filter
				// below reads path.upi.
				this.pendingBlocks.RemoveAll((BolckSize a) => a.path == null);
				List<BolckSize> list = (from a in this.pendingBlocks
										where msgList.Contains(a.path.upi)
										select a).ToList<BolckSize>();
				SawTreeBlockResult sawTreeBlockResult = new SawTreeBlockResult();
				bool flag = aoCuttingS != null;
				if (flag)
				{
					// A portrait scheme (width less than height) is turned when isNeedHorver is
					// set: a 1220×2440 scheme becomes a 2440-wide, 1220-high region.
					bool isSWaposition = aoCuttingS.Width < aoCuttingS.Height;
					this.cutRegion.OffsetX = 0f;
					this.cutRegion.OffsetY = 0f;
					sawTreeBlockResult.Postition = new PointF(this.cutRegion.OffsetX, this.cutRegion.OffsetY);
					bool flag2 = isSWaposition && isNeedHorver;
					if (flag2)
					{
						this.cutRegion.Width = (float)aoCuttingS.Height;
						this.cutRegion.Height = (float)aoCuttingS.Width;
						sawTreeBlockResult.HorizontalValue = aoCuttingS.Height;
						sawTreeBlockResult.VerticalValue = aoCuttingS.Width;
					}
					else
					{
						this.cutRegion.Width = (float)aoCuttingS.Width;
						this.cutRegion.Height = (float)aoCuttingS.Height;
						sawTreeBlockResult.HorizontalValue = aoCuttingS.Width;
						sawTreeBlockResult.VerticalValue = aoCuttingS.Height;
					}
					bool flag3 = aoCuttingS.RootSection.NestedSections.Count > 0;
					if (flag3)
					{
						// If the first cut is vertical the root is marked LeftRight, otherwise
						// TopButton; a scheme with no sections counts as LeftRight.
						sawTreeBlockResult.cutDirectStyle = ((aoCuttingS.RootSection.NestedSections.ToList<Section>().First<Section>().CutType == CutType.Vertical) ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton);
					}
					else
					{
						sawTreeBlockResult.cutDirectStyle = CutDirectStyle.LeftRight;
					}
					// Builds the node tree with empty placeholder blocks, which AssignBlocks then
					// fills from the candidates.
					this.BuildSectionTree(aoCuttingS.RootSection, isSWaposition, ref sawTreeBlockResult, isNeedHorver);
					try
					{
						sawTreeBlockResult = this.AssignBlocks(sawTreeBlockResult, list);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				result = sawTreeBlockResult;
			}
			catch (Exception ex2)
			{
				// Any failure while building is rethrown as a plain Exception with the same
				// message.
				throw new Exception(ex2.Message);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<SawTreeBlockResult> FindResults(SawTreeBlockResult rootResult, List<BolckSize> retbolckSizes)
		{
			// One entry per block, in input order; a block not found in the tree gets a fresh
			// empty node, so the list stays aligned with the input.
			List<SawTreeBlockResult> list = new List<SawTreeBlockResult>();
			foreach (BolckSize bolckSize in retbolckSizes)
			{
				SawTreeBlockResult item = new SawTreeBlockResult();
				this.FindResult(rootResult, bolckSize, ref item);
				list.Add(item);
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FindResult(SawTreeBlockResult item, BolckSize retbolckSize, ref SawTreeBlockResult breakItem)
		{
			// Matching is by reference. The search does not stop at a hit, so breakItem ends as
			// the last matching node.
			bool flag = item.bolckSize != null && object.ReferenceEquals(item.bolckSize, retbolckSize);
			if (flag)
			{
				breakItem = item;
				return;
			}
			if (item.sawTreeBlockResults == null)
			{
				return;
			}
			foreach (SawTreeBlockResult itemResult in item.sawTreeBlockResults)
			{
				this.FindResult(itemResult, retbolckSize, ref breakItem);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildSectionTree(Section section, bool isAllSWa, ref SawTreeBlockResult cutItem, bool isNeedHorver = true)
		{
			// A section without nested sections is a leaf; its rectangle is turned to the root's
			// orientation when isAllSWa is set.
			if (section.NestedSections.Count == 0)
			{
				SectionDrawInfo drawInfo = new SectionDrawInfo();
				if (isAllSWa)
				{
					drawInfo.LeftX = (float)section.Y;
					drawInfo.TopY = (float)section.X;
					drawInfo.BoxWidth = (float)section.Height;
					drawInfo.BoxHeight = (float)section.Width;
				}
				else
				{
					drawInfo.LeftX = (float)section.X;
					drawInfo.TopY = (float)section.Y;
					drawInfo.BoxWidth = (float)section.Width;
					drawInfo.BoxHeight = (float)section.Height;
				}
				switch (section.SectionType)
				{
					// A free or leftover area replaces the node with a remnant node only when it
					// passes IsRemnant; otherwise the node is left empty.
					case SectionType.Free:
					case SectionType.Remain:
						{
							drawInfo.FillBrush = Brushes.Red;
							RectangleF rectangleF = new RectangleF(drawInfo.LeftX, drawInfo.TopY, drawInfo.BoxWidth, drawInfo.BoxHeight);
							CutDirectStyle cutDirectStyle = (section.CutType == CutType.Horizontal) ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton;
							bool flag = this.IsRemnant(rectangleF);
							if (flag)
							{
								cutItem = this.CreateRemnantResult(rectangleF, cutDirectStyle, this.board);
							}
							return;
						}
					case SectionType.Cut:
						drawInfo.FillBrush = (section.Width > section.Height) ? Brushes.DarkCyan : Brushes.Cyan;
						return;
					// A part leaf gets its position, size and optimizer label, plus an empty
					// BolckSize whose null path marks it for AssignBlocks.
					case SectionType.Element:
						drawInfo.FillBrush = Brushes.SlateBlue;
						cutItem.Postition = new PointF(drawInfo.LeftX, drawInfo.TopY);
						cutItem.HorizontalValue = (decimal)drawInfo.BoxWidth;
						cutItem.VerticalValue = (decimal)drawInfo.BoxHeight;
						cutItem.Rect_Index = section.Label;
						cutItem.bolckSize = new BolckSize();
						cutItem.cutDirectStyle = ((section.CutType == CutType.Horizontal) ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton);
						return;
					default:
						return;
				}
			}
			// Only NewLine, FixPart and Element children are turned into nodes; other kinds at
			// this level are skipped.
			cutItem.sawTreeBlockResults = new List<SawTreeBlockResult>();
			IEnumerable<Section> nestedSections = from a in section.NestedSections
												  where a.SectionType == SectionType.NewLine || a.SectionType == SectionType.FixPart || a.SectionType == SectionType.Element
												  select a;
			foreach (Section nested in nestedSections)
			{
				// Sections no thicker than the kerf are skipped: with a 4.4 kerf, a section 4 wide
				// is ignored.
				if (nested.Height <= this.sawThickness || nested.Width <= this.sawThickness)
				{
					continue;
				}
				SawTreeBlockResult currentItem = new SawTreeBlockResult();
				if (nested.SectionType == SectionType.NewLine || nested.SectionType == SectionType.Element)
				{
					// A portrait scheme's strips, like its parts and offcuts, are turned to match
					// the root.
					currentItem.VerticalValue = isAllSWa ? nested.Width : nested.Height;
					currentItem.HorizontalValue = isAllSWa ? nested.Height : nested.Width;
					currentItem.Postition = isAllSWa ? new PointF((float)nested.Y, (float)nested.X) : new PointF((float)nested.X, (float)nested.Y);
					currentItem.cutDirectStyle = ((nested.CutType == CutType.Horizontal) ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton);
					this.BuildSectionTree(nested, isAllSWa, ref currentItem, isNeedHorver);
				}
				else
				{
					// A FixPart child becomes a remnant node when its rectangle qualifies, and is
					// dropped otherwise.
					RectangleF rectangleF = isAllSWa ? new RectangleF((float)nested.Y, (float)nested.X, (float)nested.Height, (float)nested.Width) : new RectangleF((float)nested.X, (float)nested.Y, (float)nested.Width, (float)nested.Height);
					CutDirectStyle cutDirectStyle = (nested.CutType == CutType.Horizontal) ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton;
					if (this.IsRemnant(rectangleF))
					{
						currentItem = this.CreateRemnantResult(rectangleF, cutDirectStyle, this.board);
					}
				}
				// A child is kept only if it holds a block or has children, so empty strips do not
				// reach the tree.
				bool hasChildren = currentItem.sawTreeBlockResults != null && currentItem.sawTreeBlockResults.Count<SawTreeBlockResult>() != 0;
				if (hasChildren || currentItem.bolckSize != null)
				{
					cutItem.sawTreeBlockResults.Add(currentItem);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsRemnant(RectangleF pxrectangleF)
		{
			// The decision belongs to CommonFunction.IsRenCheck, which receives the rectangle's
			// emptiness, size and the three remnant thresholds.
			if (!this.remnantCheckEnabled)
			{
				return false;
			}
			return CommonFunction.IsRenCheck(pxrectangleF.IsEmpty, pxrectangleF.Width, pxrectangleF.Height, this.config.RenArea, this.config.RenCLValue, this.config.RenCBValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private SawTreeBlockResult CreateRemnantResult(RectangleF pxrectangleF, CutDirectStyle cutDirectStyle, BoardEntity aboardEntity)
		{
			// The position is taken before trimming. Width and height each lose the front plus
			// back trim: 500×300 with trims of 10 and 10 becomes 480×280.
			SawTreeBlockResult sawTreeBlockResult = new SawTreeBlockResult
			{
				cutDirectStyle = cutDirectStyle,
				Postition = pxrectangleF.Location
			};
			pxrectangleF.Width = pxrectangleF.Width - Convert.ToSingle((aboardEntity.TrimRecutsBack + aboardEntity.TrimRecutsFront).ToString());
			pxrectangleF.Height = pxrectangleF.Height - Convert.ToSingle((aboardEntity.TrimRecutsBack + aboardEntity.TrimRecutsFront).ToString());
			sawTreeBlockResult.HorizontalValue = (decimal)pxrectangleF.Width;
			sawTreeBlockResult.VerticalValue = (decimal)pxrectangleF.Height;
			// Creates a header for the remnant part and advances nextPathId by ref; the header is
			// stored so CuttingHeaders can report it.
			CuttingHeaderInfo cuttingHeaderInfo = DataCutting.OptimiseMain.NestingOptimizer.CreateCuttingHeaders(this.CreateRemnantPart(pxrectangleF, aboardEntity.Thick, this.partNumber, aboardEntity.Grain), ref this.nextPathId, aboardEntity, true).First<CuttingHeaderInfo>();
			this.cuttingHeaders.Add(cuttingHeaderInfo);
			NestPath aboardNestPath = this.CreateRemnantPath(cuttingHeaderInfo, aboardEntity);
			// The remnant's path becomes a block with the remnant flag set, which keeps it out of
			// part areas and candidate lookups.
			sawTreeBlockResult.bolckSize = Nesting.Merging.PartMerger.ToBlockSize(aboardNestPath, true);
			this.partNumber++;
			return sawTreeBlockResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private NestPath CreateRemnantPath(CuttingHeaderInfo aCutting, BoardEntity aboardEntity)
		{
			// Draws the header's rectangle into an SVG document and turns that into polygons,
			// taking the first as the remnant path under the new id.
			DrawingZeroSvg drawingZeroSvg = new DrawingZeroSvg();
			drawingZeroSvg.AddRectContour(aCutting, new List<BoardEntity>
			{
				aboardEntity
			}, this.config, 1, 1);
			this.nextPathId++;
			return SvgNestingUtil.svgTransferIntoPolygons(drawingZeroSvg.svgDoc, this.nextPathId).First<NestPath>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private PartEntity CreateRemnantPart(RectangleF pxrectangleF, float thick, int thisNum, string matName)
		{
			return DataCutting.OptimiseMain.NestingOptimizer.CreateRemnantPart(pxrectangleF, thick, thisNum, matName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<SawTreeBlockResult> GetLeafResults(SawTreeBlockResult itemReuslt)
		{
			List<SawTreeBlockResult> result = new List<SawTreeBlockResult>();
			this.CollectLeafResults(itemReuslt, ref result);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectLeafResults(SawTreeBlockResult item, ref List<SawTreeBlockResult> rbolcks)
		{
			// A leaf has a block and no child list; nodes with an empty child list and no block
			// contribute nothing.
			bool flag = item.bolckSize != null && item.sawTreeBlockResults == null;
			if (flag)
			{
				rbolcks.Add(item);
				return;
			}
			if (item.sawTreeBlockResults == null)
			{
				return;
			}
			foreach (SawTreeBlockResult itemResult in item.sawTreeBlockResults)
			{
				this.CollectLeafResults(itemResult, ref rbolcks);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private SawTreeBlockResult AssignBlocks(SawTreeBlockResult rootResult, List<BolckSize> bolckSizes)
		{
			SawTreeBlockResult result;
			try
			{
				// Only placeholder leaves, whose block path is null, are filled; remnant leaves
				// already carry a path and are skipped.
				foreach (SawTreeBlockResult sawResult in from a in this.GetLeafResults(rootResult)
														 where a.bolckSize.path == null
														 select a)
				{
					// Label, then insertion index, then upi, then candidate block. If the upi is
					// not among the candidates, Find returns null and the next step throws.
					int index = Convert.ToInt32(sawResult.Rect_Index);
					string upi = this.pathsByIndex[index].upi;
					BolckSize bolckSize = bolckSizes.Find((BolckSize a) => a.path.upi == upi);
					this.placedBlocks.Add(bolckSize);
					this.pendingBlocks.RemoveAll((BolckSize a) => a.path.upi == upi);
					// The block is turned when its orientation differs from the leaf's and it fits
					// once turned: a 300 wide, 600 high block in a 600×300 leaf becomes 600×300.
					bool flag = bolckSize.Width >= bolckSize.Height != (sawResult.HorizontalValue >= sawResult.VerticalValue) && bolckSize.Width <= sawResult.VerticalValue && bolckSize.Height <= sawResult.HorizontalValue;
					if (flag)
					{
						// The JSON round trip gives a separate copy, so the tree block with the
						// same upi keeps its orientation while only the copy in the layout is
						// swapped.
						BolckSize bolckSize2 = JsonConvert.DeserializeObject<BolckSize>(JsonConvert.SerializeObject(bolckSize));
						bolckSize2.isExChangeWH = !bolckSize.isExChangeWH;
						bolckSize2.path.isChangWH = !bolckSize.path.isChangWH;
						decimal width = bolckSize.Width;
						bolckSize2.Width = bolckSize.Height;
						bolckSize2.Height = width;
						bolckSize2.path.setSegments(this.SwapSegments(bolckSize.path));
						sawResult.bolckSize = bolckSize2;
					}
					else
					{
						sawResult.bolckSize = bolckSize;
					}
				}
				result = rootResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private BolckSize TakeMatchingBlock(Section section)
		{
			// Looks in order for a same-size block whose rotation is not 4.0, then any same-size
			// block, then a rotation-4.0 block that fits once turned; with no match, an empty
			// BolckSize is returned and nothing moves.
			BolckSize tmpbolckSize = new BolckSize();
			IEnumerable<BolckSize> exactBlocks = this.pendingBlocks.Where((BolckSize a) => a.Width == section.Width && a.Height == section.Height && !(a.rotation == 4.0));
			if (exactBlocks.Count<BolckSize>() > 0)
			{
				tmpbolckSize = exactBlocks.First<BolckSize>();
				this.pendingBlocks.Remove(tmpbolckSize);
				this.placedBlocks.Add(tmpbolckSize);
				return tmpbolckSize;
			}
			IEnumerable<BolckSize> sameSizeBlocks = this.pendingBlocks.Where((BolckSize a) => a.Width == section.Width && a.Height == section.Height);
			if (sameSizeBlocks.Count<BolckSize>() > 0)
			{
				tmpbolckSize = sameSizeBlocks.First<BolckSize>();
				this.pendingBlocks.Remove(tmpbolckSize);
				this.placedBlocks.Add(tmpbolckSize);
				return tmpbolckSize;
			}
			IEnumerable<BolckSize> rotatedBlocks = this.pendingBlocks.Where((BolckSize a) => a.rotation == 4.0 && a.Width == section.Height && a.Height == section.Width);
			if (rotatedBlocks.Count<BolckSize>() == 0)
			{
				return tmpbolckSize;
			}
			tmpbolckSize = rotatedBlocks.First<BolckSize>();
			// Unlike AssignBlocks, this turns the pending block itself, without copying it.
			tmpbolckSize.isExChangeWH = !tmpbolckSize.isExChangeWH;
			tmpbolckSize.path.isChangWH = !tmpbolckSize.path.isChangWH;
			this.pendingBlocks.Remove(tmpbolckSize);
			decimal width = tmpbolckSize.Width;
			tmpbolckSize.Width = tmpbolckSize.Height;
			tmpbolckSize.Height = width;
			tmpbolckSize.path.setSegments(this.SwapSegments(tmpbolckSize.path));
			this.placedBlocks.Add(tmpbolckSize);
			return tmpbolckSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<Segment> SwapSegments(NestPath aPath)
		{
			// Exchanges x and y of every point, which mirrors the outline across the diagonal:
			// (600,0) becomes (0,600), so width and height trade places.
			List<Segment> list = new List<Segment>();
			foreach (Segment segment in aPath.getSegments())
			{
				Segment item = new Segment
				{
					x = segment.y,
					y = segment.x
				};
				list.Add(item);
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectSectionRects(CuttingScheme resultCutingS, List<RectangleF> retxsrigales)
		{
			// Flattens every section under the root into rectangles in depth-first pre-order, in
			// the scheme's own coordinates without any turning.
			bool flag = resultCutingS.RootSection != null && resultCutingS.RootSection.NestedSections != null && resultCutingS.RootSection.NestedSections.Count > 0;
			if (flag)
			{
				foreach (Section s in resultCutingS.RootSection.NestedSections)
				{
					retxsrigales.Add(new RectangleF((float)s.X, (float)s.Y, (float)s.Width, (float)s.Height));
					this.CollectNestedRects(s, retxsrigales);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectNestedRects(Section rsec, List<RectangleF> retxsrigales)
		{
			bool flag = rsec.NestedSections != null && rsec.NestedSections.Count > 0;
			if (flag)
			{
				foreach (Section s in rsec.NestedSections)
				{
					retxsrigales.Add(new RectangleF((float)s.X, (float)s.Y, (float)s.Width, (float)s.Height));
					this.CollectNestedRects(s, retxsrigales);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveOversizedPaths(List<NestPath> nestPaths)
		{
			// The board is measured once; the loop runs backwards so that removing an item does
			// not skip the next one.
			NestPath nestPath = NestPath.cleanNestPath(this.boardPath);
			double value = Math.Abs(GeometryUtil.polygonArea(nestPath));
			decimal[] array = BoardNester.NormalizeAndMeasure(nestPath);
			decimal m_aboardLength = array[0];
			decimal m_aboardWidth = array[1];
			for (int i = nestPaths.Count - 1; i >= 0; i--)
			{
				NestPath nestPath2 = NestPath.cleanNestPath(nestPaths[i]);
				double value2 = Math.Abs(GeometryUtil.polygonArea(nestPath2));
				decimal[] array2 = BoardNester.NormalizeAndMeasure(nestPath2);
				decimal length = array2[0];
				decimal width = array2[1];
				// Removed when its area exceeds the board's, or when its longest side exceeds the
				// board's longest or its shortest side the board's shortest, so no orientation fits.
				bool flag = value < value2 || array.Max() < array2.Max() || array.Min() < array2.Min();
				if (flag)
				{
					this.oversizedPaths.Add(nestPaths[i]);
					nestPaths.Remove(nestPaths[i]);
				}
				else
				{
					// A part that may not rotate must also fit as it lies. On a 2440×1220 board, a
					// fixed 1000×1300 part passes the checks above but is removed here, since 1300
					// > 1220.
					bool flag2 = nestPath2.getRotation() != 4.0;
					if (flag2)
					{
						bool flag3 = m_aboardLength < length || m_aboardWidth < width;
						if (flag3)
						{
							this.oversizedPaths.Add(nestPaths[i]);
							nestPaths.Remove(nestPaths[i]);
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal[] NormalizeAndMeasure(NestPath nestPath)
		{
			// Bounding box of the path. The else-if is sound because a point that raises a maximum
			// cannot also lower the minimum, as both start at the first point; the path must have
			// at least one point.
			double maxX = nestPath.@get(0).x;
			double minX = nestPath.@get(0).x;
			double maxY = nestPath.@get(0).y;
			double minY = nestPath.@get(0).y;
			for (int i = 1; i < nestPath.size(); i++)
			{
				if (nestPath.@get(i).x > maxX)
				{
					maxX = nestPath.@get(i).x;
				}
				else if (nestPath.@get(i).x < minX)
				{
					minX = nestPath.@get(i).x;
				}
				if (nestPath.@get(i).y > maxY)
				{
					maxY = nestPath.@get(i).y;
				}
				else if (nestPath.@get(i).y < minY)
				{
					minY = nestPath.@get(i).y;
				}
			}
			// Moves every point so the box's lowest corner is at the origin. This changes the path
			// itself: (100,50), (700,50), (700,450) become (0,0), (600,0), (600,400) and return
			// [600, 400].
			for (int j = 0; j < nestPath.size(); j++)
			{
				nestPath.@get(j).x -= minX;
				nestPath.@get(j).y -= minY;
			}
			return new decimal[]
			{
				(decimal)(maxX - minX),
				(decimal)(maxY - minY)
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsTallStrip(SawTreeBlockResult x)
		{
			// Strictly greater, so a strip exactly at SmallStripValue does not count as tall.
			return x.VerticalValue > this.config.SmallStripValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsTallStripAt(SawTreeBlockResult x)
		{
			return x.VerticalValue > this.config.SmallStripValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsWideStrip(SawTreeBlockResult x)
		{
			return x.HorizontalValue > this.config.SmallStripValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsWideStripAt(SawTreeBlockResult x)
		{
			return x.HorizontalValue > this.config.SmallStripValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsSmallBlock(BolckSize kk)
		{
			// A block counts as small when either side is below SmallStripValue.
			return kk.Width < this.config.SmallStripValue || kk.Height < this.config.SmallStripValue;
		}

		/// <summary>
		/// Offset and size of the scheme region as set by BuildSawTree.
		/// </summary>
		private struct CutRegion
		{
			public float OffsetX;

			public float OffsetY;

			public float Width;

			public float Height;
		}

		/// <summary>
		/// Leaf rectangle in the root's orientation, together with the brush chosen for its section
		/// type.
		/// </summary>
		private class SectionDrawInfo
		{
			public float LeftX;

			public float TopY;

			public float BoxWidth;

			public float BoxHeight;

			public Brush FillBrush;

			public Section Section;
		}
	}
}
