/*
 * Lays out part outlines on rectangular stock with FentavanCutEngine and turns each sheet the
 * engine uses into a PartMerge, which holds board size, saw count and length, used and remnant
 * area, and a saw tree of blocks. The constructor offsets the parts and filters them;
 * OptimizeBoards or OptimizeSingleBoard then runs the engine on what is left. A multi-board run
 * takes the boards with low usage and lays their parts out again with eight fresh instances, one
 * per combination of flags, and keeps that retry only when it is better. Building the saw tree
 * walks the cutting sections recursively, creates remnant blocks and recut headers for free areas,
 * and then fills element leaves with part blocks by engine index. availableBlocks, usedBlocks,
 * indexedParts, recutHeaders and the recut counters are shared mutable state, so later calls on
 * one instance see what earlier calls left behind.
 */
using Fentavan.CutGuionLib;
using Fentavan.DataCutting.OptimizerWrapper;
using Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes;
using Newtonsoft.Json;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.DataCutting.Optimizer
{
	internal class BoardCutOptimizer
	{
		/// <summary>
		/// Board outline that RemoveOversizedParts measures parts against.
		/// </summary>
		private NestPath boardPath;
		/// <summary>
		/// Parts after tree building, half-spacing offset and size filtering; every layout run
		/// starts from this list.
		/// </summary>
		private List<NestPath> partTree;
		/// <summary>
		/// Caller's parts as passed in; the placed/unplaced queries and the retry pass match them
		/// to partTree or blocks by bid.
		/// </summary>
		public List<NestPath> Parts;
		/// <summary>
		/// Passed by ref to CreateCuttingHeaders and incremented in CreateRemnantPath, so it keeps
		/// advancing across every remnant this instance creates.
		/// </summary>
		private int recutOffset;
		/// <summary>
		/// Counter passed to CreatePartEntity for each remnant; starts at 1 and grows by one per
		/// remnant block.
		/// </summary>
		private int recutIndex;
		/// <summary>
		/// When false, IsRemnant returns false, so BuildTree never turns free sections into remnant
		/// blocks.
		/// </summary>
		private bool remnantCheckEnabled;
		private NestingLibPortConfig config;
		private int loopCount;
		private Dictionary<string, List<NestPath>> pathGroups;
		private BolckSize boardBlock;
		/// <summary>
		/// One block per part left in partTree; each run copies it into availableBlocks, and
		/// FindOriginalBlocks looks entries up here by upi.
		/// </summary>
		private List<BolckSize> allBlocks;
		/// <summary>
		/// Blocks taken by AssignBlocks or TakeMatchingBlock; ReleaseLastBranch moves them back to
		/// availableBlocks.
		/// </summary>
		private List<BolckSize> usedBlocks;
		private List<BolckSize> availableBlocks;
		private RenderSettings renderSettings;
		/// <summary>
		/// Boards kept by the last RunOptimization, including any boards taken from the retry.
		/// </summary>
		private List<PartMerge> mergeResults;
		/// <summary>
		/// BuildTree skips any section whose width or height is not above this value; the default
		/// of 10 is replaced by config.SawRadius in the constructor.
		/// </summary>
		private decimal sawRadius;
		private PartMerge singleResult;
		private BoardEntity board;
		/// <summary>
		/// One header is appended for each remnant block that CreateRemnantBlock builds;
		/// RunOptimization swaps out the headers of poor boards when a retry wins.
		/// </summary>
		private List<CuttingHeaderInfo> recutHeaders;
		private List<List<CuttingHeaderInfo>> recutHeaderGroups;
		/// <summary>
		/// Quantities in its Parts list are raised or lowered per block by IncreaseQuantities and
		/// DecreaseQuantities.
		/// </summary>
		private OptimizerWrapper.Optimizer optimizer;
		/// <summary>
		/// Maps engine part index to its path; the index is the insertion order used with AddPart,
		/// and AssignBlocks reads it through a leaf's Rect_Index.
		/// </summary>
		private Dictionary<int, NestPath> indexedParts;
		/// <summary>
		/// Root size of the last scheme built, with width and height exchanged when BuildCutTree
		/// swaps axes.
		/// </summary>
		private SchemeBounds schemeBounds;
		private OptimizerWrapper.CuttingSchemes.CuttingScheme cuttingScheme;
		private float layoutOffsetX;
		private float layoutOffsetY;
		private bool layoutReady;
		/// <summary>
		/// Parts dropped by RemoveOversizedParts because they cannot fit the board.
		/// </summary>
		private List<NestPath> rejectedParts;

		/// <summary>
		/// Rectangle and brush for one leaf section as BuildTree sees it; X/Y and Width/Height are
		/// exchanged when the scheme's axes are swapped.
		/// </summary>
		private class SectionDrawInfo
		{
			public float X;

			public float Y;

			public float Width;

			public float Height;

			public Brush Brush;

			public OptimizerWrapper.CuttingSchemes.Section Section;
		}

		/// <summary>
		/// Origin and size of the cutting scheme root, written by BuildCutTree.
		/// </summary>
		private struct SchemeBounds
		{
			public float X;
			public float Y;
			public float Width;
			public float Height;
		}

		/// <summary>
		/// The steps run in a fixed order: tree building, offset, size filter, then block creation.
		/// Because of that order, allBlocks reflects the offset sizes and holds no block for any
		/// rejected part.
		/// </summary>
		internal BoardCutOptimizer(NestPath boardOutline, List<NestPath> parts, NestingLibPortConfig nestConfig, BoardEntity boardEntity, RenderSettings settings)
		{
			recutOffset = -9999;
			recutIndex = 1;
			boardBlock = new BolckSize();
			allBlocks = new List<BolckSize>();
			usedBlocks = new List<BolckSize>();
			availableBlocks = new List<BolckSize>();
			mergeResults = new List<PartMerge>();
			sawRadius = 10m;
			singleResult = new PartMerge();
			board = new BoardEntity();
			recutHeaders = new List<CuttingHeaderInfo>();
			recutHeaderGroups = new List<List<CuttingHeaderInfo>>();
			indexedParts = new Dictionary<int, NestPath>();
			rejectedParts = new List<NestPath>();
			boardPath = boardOutline;
			Parts = parts;
			config = nestConfig;
			recutHeaders = new List<CuttingHeaderInfo>();
			// && binds tighter than ||, so the check is (RenCLValue > 0 and RenCBValue > 0) or
			// RenArea > 0; for example CL 300, CB 0 and area 0 leaves the check off.
			if (nestConfig.RenCLValue > 0 && nestConfig.RenCBValue > 0 || nestConfig.RenArea > 0)
			{
				remnantCheckEnabled = true;
			}
			loopCount = nestConfig.LOOPCOUNT;
			sawRadius = nestConfig.SawRadius;
			pathGroups = new Dictionary<string, List<NestPath>>();
			boardBlock = Nesting.Merging.PartMerger.ToBlockSize(boardOutline, false);
			board = boardEntity;
			bool includeHoles = false;
			partTree = CommonUtil.BuildTree(Parts, NestingLibPortConfig.CURVE_TOLERANCE, includeHoles);
			// Every outline grows by half of SPACING; for example, SPACING 10 offsets each part by
			// 5 before sizes are measured.
			CommonUtil.offsetTree(partTree, 0.5 * nestConfig.SPACING);
			// Mutates partTree in place, moving parts that cannot fit into rejectedParts.
			RemoveOversizedParts(partTree);
			allBlocks = Nesting.Merging.PartMerger.ToBlockSizes(partTree);
			renderSettings = settings;
		}

		internal List<PartMerge> MergeResults
		{
			get
			{
				return mergeResults;
			}
		}

		/// <summary>
		/// Placed here means still present in partTree after the constructor's size filter, matched
		/// by bid; engine results are not consulted.
		/// </summary>
		internal List<NestPath> GetPlacedParts()
		{
			List<NestPath> list = new List<NestPath>();
			foreach (NestPath part in Parts)
			{
				if (partTree.Exists((NestPath p) => p.bid == part.bid))
				{
					list.Add(part);
				}
			}
			return list;
		}

		/// <summary>
		/// Complement of GetPlacedParts: the parts whose bid no longer appears in partTree, which
		/// are the ones the size filter rejected.
		/// </summary>
		internal List<NestPath> GetUnplacedParts()
		{
			List<NestPath> list = new List<NestPath>();
			foreach (NestPath part in Parts)
			{
				if (!partTree.Exists((NestPath p) => p.bid == part.bid))
				{
					list.Add(part);
				}
			}
			return list;
		}

		internal List<CuttingHeaderInfo> RecutHeaders
		{
			get
			{
				return recutHeaders;
			}
		}

		internal PartMerge SingleResult
		{
			get
			{
				return singleResult;
			}
		}

		/// <summary>
		/// Returns an empty PartMerge when no parts survived filtering. The remnant headers are
		/// reset first, so RecutHeaders afterwards holds only this board's remnants.
		/// </summary>
		internal PartMerge OptimizeSingleBoard(int level, bool horizontalFirst, bool minimizeCuts, bool lockRotation)
		{
			singleResult = new PartMerge();
			if (partTree != null && partTree.Count() > 0)
			{
				recutHeaders = new List<CuttingHeaderInfo>();
				PartMerge partMerge = OptimizeSingle(partTree, level, horizontalFirst, minimizeCuts, lockRotation);
				singleResult = partMerge;
			}
			return singleResult;
		}

		/// <summary>
		/// Returns an empty list when no parts survived filtering. Passing isRetry as true stops
		/// RunOptimization from starting another retry round, which is how the candidate instances
		/// avoid recursing.
		/// </summary>
		internal List<PartMerge> OptimizeBoards(int level, BoardEntity stock, bool horizontalFirst, bool minimizeCuts = false, bool isRetry = false, bool lockRotation = false)
		{
			List<PartMerge> result = new List<PartMerge>();
			recutHeaderGroups = new List<List<CuttingHeaderInfo>>();
			if (partTree != null && partTree.Count() > 0)
			{
				result = RunOptimization(partTree, stock, horizontalFirst, minimizeCuts, isRetry, lockRotation);
			}
			return result;
		}

		private PartMerge OptimizeSingle(List<NestPath> paths, int level, bool horizontalFirst, bool minimizeCuts, bool lockRotation)
		{
			return CutSingleBoard(paths, horizontalFirst, minimizeCuts, lockRotation);
		}

		private List<PartMerge> RunOptimization(List<NestPath> paths, BoardEntity stock, bool horizontalFirst, bool minimizeCuts = false, bool isRetry = false, bool lockRotation = false)
		{
			mergeResults = new List<PartMerge>();
			// Refills the pool from allBlocks so each run starts with every part block available.
			availableBlocks = new List<BolckSize>();
			foreach (BolckSize block in allBlocks)
			{
				availableBlocks.Add(block);
			}
			try
			{
				CutAllBoards(paths, stock, horizontalFirst, out List<PartMerge> boards, false, minimizeCuts, null, lockRotation);
				List<BolckSize> retryBlocks = new List<BolckSize>();
				List<PartMerge> poorBoards = new List<PartMerge>();
				int poorBoardCount = 0;
				int poorSawCount = 0;
				double poorSawLength = 0.0;
				Dictionary<int, double> usageByIndex = new Dictionary<int, double>();
				int keptIndex = 0;
				double minUsage = 0.7;
				List<string> remnantUpis = new List<string>();
				foreach (PartMerge merge in boards)
				{
					// Usage is placed part area over the board's original area; for example, 1.4
					// over 2.0 gives 0.7, which counts as poor because the test is <= minUsage.
					double usage = merge.MergedArea / merge.PakingArea;
					// A board only counts as poor once no blocks remain available and this run is
					// not itself a retry.
					bool isPoor = usage <= minUsage && availableBlocks.Count() == 0 && !isRetry;
					if (isPoor)
					{
						retryBlocks.AddRange(merge.bolckSizes.Where((BolckSize x) => !x.isRenamant));
						poorBoardCount++;
						poorSawCount += merge.SawCount;
						poorSawLength += merge.SawLength;
					}
					else
					{
						// keptIndex advances only for kept boards, so each key equals that board's
						// position in mergeResults and worstIndex can index it directly.
						usageByIndex.Add(keptIndex, usage);
						keptIndex++;
					}
					if (isPoor)
					{
						poorBoards.Add(merge);
						remnantUpis.AddRange(merge.bolckSizes.Where((BolckSize x) => x.isRenamant).Select((BolckSize x) => x.path.upi));
					}
					else
					{
						mergeResults.Add(merge);
					}
				}
				int worstIndex = -1;
				// With exactly one poor board among several, the lowest-usage kept board joins it
				// so the retry has two boards of parts to redistribute. For example, usages 0.9,
				// 0.85 and 0.6 make worstIndex 1; after Reverse, poorBoards holds the 0.85 board
				// followed by the 0.6 board.
				if (poorBoards.Count == 1 && boards.Count > 1)
				{
					worstIndex = usageByIndex.OrderBy((KeyValuePair<int, double> x) => x.Value).First().Key;
					poorBoards.Add(mergeResults[worstIndex]);
					poorBoards.Reverse();
					retryBlocks.AddRange(mergeResults[worstIndex].bolckSizes.Where((BolckSize x) => !x.isRenamant));
					remnantUpis.AddRange(mergeResults[worstIndex].bolckSizes.Where((BolckSize x) => x.isRenamant).Select((BolckSize x) => x.path.upi));
					poorSawCount += mergeResults[worstIndex].SawCount;
					poorSawLength += mergeResults[worstIndex].SawLength;
					mergeResults.RemoveAt(worstIndex);
					poorBoardCount++;
				}
				if (retryBlocks.Count() > 0)
				{
					// The retry works on the caller's original Parts whose bid appears in a
					// non-remnant block of the poor boards.
					List<NestPath> retryPaths = Parts.Where((NestPath p) => retryBlocks.Exists((BolckSize x) => x.path.bid == p.bid)).ToList();
					NestPath stockPath = CreateBoardPath(stock);
					RenderSettings settings = CreateRenderSettings();
					List<BoardCutOptimizer> candidates = new List<BoardCutOptimizer>();
					// Eight candidates cover every combination: i sets horizontalFirst, j sets
					// minimizeCuts and k sets lockRotation, each true on its first pass.
					for (int i = 0; i < 2; i++)
					{
						for (int j = 0; j < 2; j++)
						{
							for (int k = 0; k < 2; k++)
							{
								BoardCutOptimizer candidate = new BoardCutOptimizer(stockPath, retryPaths, config, board, settings);
								candidate.OptimizeBoards(1, board, i == 0, j == 0, true, k == 0);
								candidates.Add(candidate);
							}
						}
					}
					// Ranks candidates by fewest boards, then fewest saw cuts, then shortest saw
					// length, then largest remnant area.
					BoardCutOptimizer best = (from x in candidates
						where x.MergeResults != null
						orderby x.MergeResults.Count(), x.MergeResults.Sum((PartMerge pm) => pm.SawCount), x.MergeResults.Sum((PartMerge pm) => pm.SawLength), x.MergeResults.Sum((PartMerge pm) => pm.RenanmantArea) descending
						select x).FirstOrDefault();
					List<PartMerge> bestResults = best.MergeResults;
					bool useRetry = false;
					// The retry wins with fewer boards, or with the same board count and fewer
					// cuts, or with equal boards and cuts but shorter saw length. For example, 2
					// poor boards with 14 cuts lose to a 2-board retry with 12 cuts.
					if (bestResults.Count() < poorBoardCount)
					{
						useRetry = true;
					}
					else if (poorSawCount > bestResults.Sum((PartMerge pm) => pm.SawCount) && bestResults.Count() == poorBoardCount)
					{
						useRetry = true;
					}
					else if (poorSawLength > bestResults.Sum((PartMerge pm) => pm.SawLength) && poorSawCount == bestResults.Sum((PartMerge pm) => pm.SawCount) && bestResults.Count() == poorBoardCount)
					{
						useRetry = true;
					}
					else
					{
						useRetry = false;
					}
					if (useRetry)
					{
						// Remnant headers from the discarded boards are removed by UPI before the
						// winner's headers are appended, so the list matches the returned boards.
						foreach (string upi in remnantUpis)
						{
							recutHeaders.RemoveAll((CuttingHeaderInfo h) => h.UPI == upi);
						}
						recutHeaders.AddRange(best.RecutHeaders);
						mergeResults.AddRange(bestResults);
					}
					else
					{
						mergeResults.AddRange(poorBoards);
					}
				}
				else
				{
					mergeResults.AddRange(poorBoards);
				}
				return mergeResults;
			}
			catch (CannotCutDetailsException ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds one engine part per path with quantity 1, in paths order, so engine index i maps to
		/// paths[i], partList[i] and indexedParts[i]. The stock quantity equals the path count,
		/// which leaves room for every part to take its own sheet.
		/// </summary>
		private void CutAllBoards(List<NestPath> paths, BoardEntity stock, bool horizontalFirst, out List<PartMerge> boards, bool keepOrder = false, bool minimizeCuts = false, List<OptimizerWrapper.CuttingSchemes.Part> fixedParts = null, bool lockRotation = false)
		{
			boards = new List<PartMerge>();
			indexedParts = new Dictionary<int, NestPath>();
			int index = 0;
			FentavanCutEngine engine = new FentavanCutEngine();
			List<OptimizerWrapper.CuttingSchemes.Part> partList = new List<OptimizerWrapper.CuttingSchemes.Part>();
			foreach (NestPath path in paths)
			{
				OptimizerWrapper.CuttingSchemes.Part part = new OptimizerWrapper.CuttingSchemes.Part();
				// Also translates the path in place so its bounding box starts at the origin.
				decimal[] size = GetSizeAndNormalize(path);
				part.Length = size[0];
				part.Width = size[1];
				part.Identifier = path.upi;
				if (lockRotation)
				{
					part.CanRotate = false;
				}
				else
				{
					// Rotation is allowed only when the path's rotation value equals 4.0.
					part.CanRotate = path.getRotation() == 4.0;
				}
				part.Quantity = 1;
				engine.AddPart((double)part.Length, (double)part.Width, part.Quantity, part.CanRotate, part.Identifier);
				indexedParts.Add(index, path);
				partList.Add(part);
				index++;
			}
			int stockType = 0;
			engine.AddStock((double)stock.Length, (double)stock.Width, paths.Count(), stockType);
			engine.UseLayoutMinimization = true;
			engine.MinimizeSheetRotation = true;
			// Engine settings: saw width 5, a 5 trim on every edge, and at most 6 cut levels.
			engine.SawWidth = 5.0;
			engine.MaxCutLevel = 6;
			engine.TrimLeft = 5.0;
			engine.TrimRight = 5.0;
			engine.TrimTop = 5.0;
			engine.TrimBottom = 5.0;
			engine.Execute();
			for (int stockIndex = 0; stockIndex < engine.UsedStockCount; stockIndex++)
			{
				// Layout info outputs are discarded; only the part count and indexes are used.
				engine.GetLayoutInfo(stockIndex, out int _, out int _);
				int partCount = engine.GetPartCountOnStock(stockIndex);
				List<NestingLibPort.Data.Placement> placements = new List<NestingLibPort.Data.Placement>();
				for (int i = 0; i < partCount; i++)
				{
					int partIndex = engine.GetPartIndexOnStock(stockIndex, i);
					engine.GetResultPart(partIndex, out int _, out double _, out double _, out double partX, out double partY, out bool rotated);
					float rotate = rotated ? 90f : 0f;
					NestingLibPort.Data.Segment translate = new NestingLibPort.Data.Segment();
					// A 90-degree placement is offset along X by the part's Width, its extent
					// along X after the turn, so that the turned outline starts at partX.
					if (rotated)
					{
						double partWidth = (double)partList[partIndex].Width;
						translate = new NestingLibPort.Data.Segment(partX + partWidth, partY);
					}
					else
					{
						translate = new NestingLibPort.Data.Segment(partX, partY);
					}
					NestingLibPort.Data.Placement item = new NestingLibPort.Data.Placement
					{
						bid = partIndex,
						translate = translate,
						rotate = rotate,
						Identifier = paths[partIndex].upi
					};
					placements.Add(item);
				}
				int cutCount = engine.GetStockCutCount(stockIndex);
				// One PartMerge is built per used sheet, in the engine's stock order.
				PartMerge merge = BuildPartMerge(placements, cutCount);
				boards.Add(merge);
			}
		}

		/// <summary>
		/// Maps each non-remnant block that has a path to the allBlocks entry with the same upi;
		/// First throws if no such entry exists.
		/// </summary>
		private List<BolckSize> FindOriginalBlocks(List<BolckSize> blocks)
		{
			List<BolckSize> originals = new List<BolckSize>();
			blocks.ForEach((BolckSize block) =>
			{
				if (!block.isRenamant && block.path != null)
				{
					originals.Add(allBlocks.First((BolckSize x) => x.path.upi == block.path.upi));
				}
			});
			return originals;
		}

		/// <summary>
		/// Detaches the last child branch of node and returns its part blocks to the available
		/// pool. It also raises each of their quantities in optimizer.Parts by one.
		/// </summary>
		private void ReleaseLastBranch(SawTreeBlockResult node)
		{
			int count = node.sawTreeBlockResults.Count();
			SawTreeBlockResult last = node.sawTreeBlockResults[count - 1];
			List<BolckSize> blocks = CollectBlocks(last);
			List<BolckSize> originals = FindOriginalBlocks(blocks);
			originals.RemoveAll((BolckSize x) => x.isRenamant);
			foreach (BolckSize original in originals)
			{
				usedBlocks.RemoveAll((BolckSize x) => x.path.upi == original.path.upi);
				availableBlocks.Add(original);
			}
			node.sawTreeBlockResults.Remove(last);
			IncreaseQuantities(originals);
		}

		/// <summary>
		/// First throws when optimizer.Parts has no part with the block's upi.
		/// </summary>
		private void IncreaseQuantities(List<BolckSize> blocks)
		{
			foreach (BolckSize block in blocks)
			{
				optimizer.Parts.First((OptimizerWrapper.CuttingSchemes.Part p) => p.Identifier == block.path.upi).Quantity++;
			}
		}

		private void DecreaseQuantities(List<BolckSize> blocks)
		{
			foreach (BolckSize block in blocks)
			{
				optimizer.Parts.First((OptimizerWrapper.CuttingSchemes.Part p) => p.Identifier == block.path.upi).Quantity--;
			}
		}

		/// <summary>
		/// Enabled, with all four margins at zero; the retry candidates are built with these
		/// settings.
		/// </summary>
		private RenderSettings CreateRenderSettings()
		{
			RenderSettings settings = new RenderSettings();
			settings.SetEnabled(true);
			RenderMargins margins = new RenderMargins();
			margins.SetLeft(0f);
			margins.SetTop(0f);
			margins.SetRight(0f);
			margins.SetBottom(0f);
			settings.SetMargins(margins);
			return settings;
		}

		/// <summary>
		/// Rectangle from (0,0) to (Length, Width), with corners in the order origin, +X, opposite
		/// corner, +Y; the decimals are converted to double via their string form.
		/// </summary>
		private static NestPath CreateBoardPath(BoardEntity stock)
		{
			NestPath nestPath = new NestPath();
			double x = Convert.ToDouble(stock.Length.ToString());
			double y = Convert.ToDouble(stock.Width.ToString());
			nestPath.add(0.0, 0.0);
			nestPath.add(x, 0.0);
			nestPath.add(x, y);
			nestPath.add(0.0, y);
			return nestPath;
		}

		/// <summary>
		/// Mirrors CutAllBoards but uses this instance's board as stock and reads only sheet 0.
		/// Parts the engine places on later sheets are therefore not in the returned merge.
		/// </summary>
		private PartMerge CutSingleBoard(List<NestPath> paths, bool horizontalFirst, bool minimizeCuts, bool lockRotation)
		{
			indexedParts = new Dictionary<int, NestPath>();
			availableBlocks = new List<BolckSize>();
			FentavanCutEngine engine = new FentavanCutEngine();
			foreach (BolckSize block in allBlocks)
			{
				availableBlocks.Add(block);
			}
			try
			{
				int index = 0;
				List<OptimizerWrapper.CuttingSchemes.Part> partList = new List<OptimizerWrapper.CuttingSchemes.Part>();
				foreach (NestPath path in paths)
				{
					OptimizerWrapper.CuttingSchemes.Part part = new OptimizerWrapper.CuttingSchemes.Part();
					decimal[] size = GetSizeAndNormalize(path);
					part.Length = size[0];
					part.Width = size[1];
					part.Identifier = path.upi;
					if (lockRotation)
					{
						part.CanRotate = false;
					}
					else
					{
						part.CanRotate = path.getRotation() == 4.0;
					}
					part.Quantity = 1;
					engine.AddPart((double)part.Length, (double)part.Width, part.Quantity, part.CanRotate, part.Identifier);
					indexedParts.Add(index, path);
					partList.Add(part);
					index++;
				}
				int stockType = 0;
				engine.AddStock((double)board.Length, (double)board.Width, paths.Count(), stockType);
				engine.UseLayoutMinimization = true;
				engine.MinimizeSheetRotation = true;
				engine.SawWidth = 5.0;
				engine.MaxCutLevel = 6;
				engine.TrimLeft = 5.0;
				engine.TrimRight = 5.0;
				engine.TrimTop = 5.0;
				engine.TrimBottom = 5.0;
				engine.Execute();
				engine.GetLayoutInfo(0, out int _, out int _);
				int partCount = engine.GetPartCountOnStock(0);
				List<NestingLibPort.Data.Placement> placements = new List<NestingLibPort.Data.Placement>();
				for (int i = 0; i < partCount; i++)
				{
					int partIndex = engine.GetPartIndexOnStock(0, i);
					engine.GetResultPart(partIndex, out int _, out double _, out double _, out double partX, out double partY, out bool rotated);
					float rotate = rotated ? 90f : 0f;
					NestingLibPort.Data.Segment translate = new NestingLibPort.Data.Segment();
					if (rotated)
					{
						double partWidth = (double)partList[partIndex].Width;
						translate = new NestingLibPort.Data.Segment(partX + partWidth, partY);
					}
					else
					{
						translate = new NestingLibPort.Data.Segment(partX, partY);
					}
					NestingLibPort.Data.Placement item = new NestingLibPort.Data.Placement
					{
						bid = partIndex,
						translate = translate,
						rotate = rotate,
						Identifier = paths[partIndex].upi
					};
					placements.Add(item);
				}
				int cutCount = engine.GetStockCutCount(0);
				return BuildPartMerge(placements, cutCount);
			}
			catch (CannotCutDetailsException ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// CLength and CWidth come from the board's Length and Width, while PakingArea uses
		/// OrginLength × OrginWidth, which makes the usage ratio in RunOptimization relative to the
		/// original board size.
		/// </summary>
		private PartMerge BuildPartMerge(List<NestingLibPort.Data.Placement> placements, int cutCount)
		{
			_ = cuttingScheme.RootSection;
			PartMerge partMerge = new PartMerge();
			SawTreeBlockResult tree = BuildCutTree(null, null);
			List<BolckSize> blocks = CollectBlocks(tree);
			// Blocks without a path are dropped before the areas are summed.
			blocks = blocks.Where((BolckSize x) => x.path != null).ToList();
			partMerge.CLength = Convert.ToDouble(board.Length.ToString());
			partMerge.CWidth = Convert.ToDouble(board.Width.ToString());
			partMerge.Thick = Convert.ToDouble(board.Thick.ToString());
			partMerge.boardInfo = board;
			partMerge.PakingArea = board.OrginLength * board.OrginWidth;
			partMerge.SawCount = cutCount;
			// Saw length comes from the saw tree, while the saw count is the engine's cut count.
			partMerge.SawLength = (double)SawBolckResultUtil.cutNum(tree);
			partMerge.MergedArea = (double)(from x in blocks
				where !x.isRenamant
				select x).Sum((BolckSize x) => x.Width * x.Height);
			partMerge.RenanmantArea = (double)(from x in blocks
				where x.isRenamant
				select x).Sum((BolckSize x) => x.Width * x.Height);
			partMerge.treeMergeResult = tree;
			partMerge.bolckSizes = blocks;
			return partMerge;
		}

		/// <summary>
		/// Works on a node whose first child is narrower than SmallStripValue along the cut
		/// direction. If any child is wider, one wide child moves to the front. Otherwise the node
		/// is marked all small and trailing slack is absorbed. The method then recurses into
		/// children that contain small blocks and returns the block list, with blocks of removed
		/// children excluded.
		/// </summary>
		private List<BolckSize> MergeSmallStrips(SawTreeBlockResult node, List<BolckSize> blocks)
		{
			if (node.sawTreeBlockResults != null && node.sawTreeBlockResults.Count() > 0)
			{
				if (node.cutDirectStyle == CutDirectStyle.TopButton)
				{
					if (node.sawTreeBlockResults.First().VerticalValue < config.SmallStripValue)
					{
						// Example with limit 50 and children of height 30, 80 and 40 at Y 0, 30
						// and 110: the last child is not a wide remnant, so the 80 child at index
						// 1 moves to Y 0, and the 30 child shifts down by 80 to Y 80.
						if (node.sawTreeBlockResults.Exists(IsVerticalAboveStrip))
						{
							PointF firstPosition = node.sawTreeBlockResults.First().Postition;
							SawTreeBlockResult moved = new SawTreeBlockResult();
							SawTreeBlockResult last = node.sawTreeBlockResults.Last();
							int movedIndex = 0;
							decimal shift = default(decimal);
							if (last.bolckSize != null && last.bolckSize.isRenamant && last.VerticalValue > config.SmallStripValue)
							{
								movedIndex = node.sawTreeBlockResults.Count() - 1;
								moved = last;
								shift = last.VerticalValue;
							}
							else
							{
								movedIndex = node.sawTreeBlockResults.FindIndex(IsVerticalAboveStripAt);
								moved = node.sawTreeBlockResults[movedIndex];
								shift = moved.VerticalValue;
							}
							for (int i = 0; i < movedIndex; i++)
							{
								// Children before the moved one shift by its size to open room at
								// the front.
								ShiftY(node.sawTreeBlockResults[i], (float)shift);
							}
							node.sawTreeBlockResults.Remove(moved);
							PointF offset = new PointF(firstPosition.X - moved.Postition.X, firstPosition.Y - moved.Postition.Y);
							moved.Postition = firstPosition;
							// A leaf moves by its position alone; an interior node also translates
							// its subtree by the same offset.
							if (moved.bolckSize == null && moved.sawTreeBlockResults != null)
							{
								foreach (SawTreeBlockResult child in moved.sawTreeBlockResults)
								{
									ShiftX(child, offset.X);
									ShiftY(child, offset.Y);
								}
							}
							node.sawTreeBlockResults.Insert(0, moved);
						}
						else
						{
							node.isAllSmall = true;
							// Gap is the space between the node's bottom edge and the bottom of
							// its lowest child. Example: node Y 0 with height 100 and children 30
							// at Y 0 and 40 at Y 30 give a gap of 30. The 30 child is then
							// dropped, making the gap 60, and the 40 child shifts to Y 60.
							decimal end = node.VerticalValue + (decimal)node.Postition.Y;
							SawTreeBlockResult lowest = node.sawTreeBlockResults.OrderByDescending((SawTreeBlockResult x) => x.Postition.Y).First();
							decimal lowestEnd = (decimal)lowest.Postition.Y + lowest.VerticalValue;
							decimal shift = end - lowestEnd;
							decimal gap = end - lowestEnd;
							if (gap < config.SmallStripValue && gap >= 0m)
							{
								// Always removes the current first child, and at most Count - 1 of
								// them, so at least one child remains; it stops early once the
								// accumulated gap reaches the limit.
								int limit = node.sawTreeBlockResults.Count() - 1;
								for (int i = 0; i < limit; i++)
								{
									SawTreeBlockResult first = node.sawTreeBlockResults[0];
									node.sawTreeBlockResults.Remove(first);
									List<BolckSize> removed = CollectBlocks(first);
									blocks = blocks.Except(removed).ToList();
									gap += first.VerticalValue;
									if (gap >= config.SmallStripValue)
									{
										break;
									}
								}
								// Remaining children shift by the original gap, not the
								// accumulated one.
								foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
								{
									ShiftY(child, (float)shift);
								}
							}
						}
					}
				}
				else if (node.sawTreeBlockResults.First().HorizontalValue < config.SmallStripValue)
				{
					if (node.sawTreeBlockResults.Exists(IsHorizontalAboveStrip))
					{
						SawTreeBlockResult firstResult = node.sawTreeBlockResults.First();
						SawTreeBlockResult last = node.sawTreeBlockResults.Last();
						SawTreeBlockResult moved = new SawTreeBlockResult();
						PointF firstPosition = firstResult.Postition;
						int movedIndex = 0;
						decimal shift = default(decimal);
						if (last.bolckSize != null && last.bolckSize.isRenamant && last.HorizontalValue > config.SmallStripValue)
						{
							movedIndex = node.sawTreeBlockResults.Count() - 1;
							moved = last;
							shift = last.HorizontalValue;
						}
						else
						{
							movedIndex = node.sawTreeBlockResults.FindIndex(IsHorizontalAboveStripAt);
							moved = node.sawTreeBlockResults[movedIndex];
							shift = moved.HorizontalValue;
						}
						for (int i = 0; i < movedIndex; i++)
						{
							ShiftX(node.sawTreeBlockResults[i], (float)shift);
						}
						node.sawTreeBlockResults.Remove(moved);
						PointF offset = new PointF(firstPosition.X - moved.Postition.X, firstPosition.Y - moved.Postition.Y);
						moved.Postition = firstPosition;
						if (moved.bolckSize == null && moved.sawTreeBlockResults != null)
						{
							foreach (SawTreeBlockResult child in moved.sawTreeBlockResults)
							{
								ShiftX(child, offset.X);
								ShiftY(child, offset.Y);
							}
						}
						node.sawTreeBlockResults.Insert(0, moved);
					}
					else
					{
						node.isAllSmall = true;
						decimal end = node.HorizontalValue + (decimal)node.Postition.X;
						SawTreeBlockResult rightmost = node.sawTreeBlockResults.OrderByDescending((SawTreeBlockResult x) => x.Postition.X).First();
						decimal rightmostEnd = (decimal)rightmost.Postition.X + rightmost.HorizontalValue;
						decimal shift = end - rightmostEnd;
						decimal gap = end - rightmostEnd;
						if (gap < config.SmallStripValue && gap >= 0m)
						{
							int limit = node.sawTreeBlockResults.Count() - 1;
							for (int i = 0; i < limit; i++)
							{
								SawTreeBlockResult first = node.sawTreeBlockResults[0];
								node.sawTreeBlockResults.Remove(first);
								List<BolckSize> removed = CollectBlocks(first);
								blocks = blocks.Except(removed).ToList();
								gap += first.HorizontalValue;
								if (gap >= config.SmallStripValue)
								{
									break;
								}
							}
							foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
							{
								ShiftX(child, (float)shift);
							}
						}
						else
						{
							foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
							{
								ShiftX(child, (float)gap);
							}
						}
					}
				}
			}
			if (node.sawTreeBlockResults != null)
			{
				// Recurses only into children whose collected blocks include one narrower than the
				// limit on either side, threading the updated block list through each call.
				for (int i = node.sawTreeBlockResults.Count() - 1; i >= 0; i--)
				{
					SawTreeBlockResult child = node.sawTreeBlockResults[i];
					if (child != null && CollectBlocks(child).Exists(IsBelowStrip))
					{
						blocks = MergeSmallStrips(child, blocks);
					}
				}
			}
			return blocks;
		}

		/// <summary>
		/// Moves the node and every descendant; recursion stops at nodes that hold a block.
		/// </summary>
		private void ShiftY(SawTreeBlockResult node, float offset)
		{
			node.Postition = new PointF(node.Postition.X, node.Postition.Y + offset);
			if (node.bolckSize != null)
			{
				return;
			}
			foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
			{
				ShiftY(child, offset);
			}
		}

		private void ShiftX(SawTreeBlockResult node, float offset)
		{
			node.Postition = new PointF(node.Postition.X + offset, node.Postition.Y);
			if (node.bolckSize != null)
			{
				return;
			}
			foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
			{
				ShiftX(child, offset);
			}
		}

		/// <summary>
		/// Returns null for a null node; otherwise returns the leaf blocks in depth-first order.
		/// </summary>
		private List<BolckSize> CollectBlocks(SawTreeBlockResult node)
		{
			if (node == null)
			{
				return null;
			}
			List<BolckSize> list = new List<BolckSize>();
			CollectBlocksRecursive(node, list);
			return list;
		}

		private void CollectBlocksRecursive(SawTreeBlockResult node, List<BolckSize> blocks)
		{
			if (node != null)
			{
				if (node.sawTreeBlockResults != null && node.sawTreeBlockResults.Count() > 0 && node.bolckSize == null)
				{
					foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
					{
						CollectBlocksRecursive(child, blocks);
					}
					return;
				}
				// A node with no children contributes its own bolckSize, which is null for an
				// empty interior node.
				blocks.Add(node.bolckSize);
			}
		}

		/// <summary>
		/// Sets the root to the scheme's size, exchanging width and height when the scheme is
		/// taller than wide and rotation is allowed. It then builds the section tree and fills its
		/// leaves with the available blocks whose upi is listed.
		/// </summary>
		private SawTreeBlockResult BuildCutTree(OptimizerWrapper.CuttingSchemes.CuttingScheme scheme, List<string> upis, bool allowRotate = true)
		{
			try
			{
				availableBlocks.RemoveAll((BolckSize x) => x.path == null);
				// Blocks without a path are purged first so the upi lookups below can read
				// path.upi.
				List<BolckSize> selected = availableBlocks.Where((BolckSize x) => upis.Contains(x.path.upi)).ToList();
				_ = scheme.RootSection;
				SawTreeBlockResult result = new SawTreeBlockResult();
				if (scheme != null)
				{
					bool swapAxes = scheme.Width < scheme.Height;
					schemeBounds.X = 0f;
					schemeBounds.Y = 0f;
					result.Postition = new PointF(schemeBounds.X, schemeBounds.Y);
					if (swapAxes & allowRotate)
					{
						schemeBounds.Width = (float)scheme.Height;
						schemeBounds.Height = (float)scheme.Width;
						result.HorizontalValue = scheme.Height;
						result.VerticalValue = scheme.Width;
					}
					else
					{
						schemeBounds.Width = (float)scheme.Width;
						schemeBounds.Height = (float)scheme.Height;
						result.HorizontalValue = scheme.Width;
						result.VerticalValue = scheme.Height;
					}
					if (scheme.RootSection.NestedSections.Count > 0)
					{
						// At the root a Vertical first cut maps to TopButton, while BuildTree maps
						// Horizontal to TopButton for nested sections.
						result.cutDirectStyle = ((scheme.RootSection.NestedSections.ToList().First().CutType == CutType.Vertical) ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight);
					}
					else
					{
						result.cutDirectStyle = CutDirectStyle.LeftRight;
					}
					BuildTree(scheme.RootSection, swapAxes, ref result, allowRotate);
					try
					{
						result = AssignBlocks(result, selected);
					}
					catch (Exception inner)
					{
						throw inner;
					}
				}
				CollectBlocks(result).Exists((BolckSize x) => x.path == null);
				return result;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		private List<SawTreeBlockResult> FindNodesForBlocks(SawTreeBlockResult tree, List<BolckSize> blocks)
		{
			List<SawTreeBlockResult> list = new List<SawTreeBlockResult>();
			foreach (BolckSize block in blocks)
			{
				SawTreeBlockResult found = new SawTreeBlockResult();
				FindNodeForBlock(tree, block, ref found);
				list.Add(found);
			}
			return list;
		}

		private void FindNodeForBlock(SawTreeBlockResult node, BolckSize block, ref SawTreeBlockResult found)
		{
			if (node.bolckSize != null && (object)node.bolckSize == block)
			{
				found = node;
				return;
			}
			if (node.sawTreeBlockResults != null)
			{
				foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
				{
					FindNodeForBlock(child, block, ref found);
				}
			}
		}

		/// <summary>
		/// Interior sections become nodes with children; leaf sections become remnant blocks, cut
		/// markers, or element leaves. A child node is kept only if it ends up with children or a
		/// block.
		/// </summary>
		private void BuildTree(OptimizerWrapper.CuttingSchemes.Section section, bool swapAxes, ref SawTreeBlockResult node, bool allowRotate = true)
		{
			if (section.NestedSections.Count != 0)
			{
				node.sawTreeBlockResults = new List<SawTreeBlockResult>();
				// Only NewLine, default and Element sections are walked at this level; other
				// section types are ignored here.
				foreach (OptimizerWrapper.CuttingSchemes.Section child in section.NestedSections.Where((OptimizerWrapper.CuttingSchemes.Section s) => s.SectionType == SectionType.NewLine || s.SectionType == default(SectionType) || s.SectionType == SectionType.Element))
				{
					// Slivers are skipped; with sawRadius 10, a section 8 wide or 8 high yields no
					// node.
					if (child.Height <= sawRadius)
					{
						continue;
					}
					if (child.Width <= sawRadius)
					{
						continue;
					}
					SawTreeBlockResult childNode = new SawTreeBlockResult();
					if (child.SectionType == SectionType.NewLine || child.SectionType == SectionType.Element)
					{
						childNode.VerticalValue = child.Height;
						childNode.HorizontalValue = child.Width;
						childNode.Postition = new PointF((float)child.X, (float)child.Y);
						childNode.cutDirectStyle = ((child.CutType == CutType.Horizontal) ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight);
						BuildTree(child, swapAxes, ref childNode, allowRotate);
					}
					else
					{
						// Default-type children become remnant blocks when they pass the remnant
						// check and are dropped otherwise.
						RectangleF childRect = new RectangleF((float)child.X, (float)child.Y, (float)child.Width, (float)child.Height);
						CutDirectStyle childStyle = (child.CutType == CutType.Horizontal) ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
						if (IsRemnant(childRect))
						{
							childNode = CreateRemnantBlock(childRect, childStyle, board);
						}
					}
					if ((childNode.sawTreeBlockResults != null && childNode.sawTreeBlockResults.Count() > 0) || childNode.bolckSize != null)
					{
						node.sawTreeBlockResults.Add(childNode);
					}
				}
				return;
			}
			SectionDrawInfo drawInfo = new SectionDrawInfo();
			if (!swapAxes)
			{
				drawInfo.X = (float)section.X;
				drawInfo.Y = (float)section.Y;
				drawInfo.Width = (float)section.Width;
				drawInfo.Height = (float)section.Height;
			}
			else
			{
				drawInfo.X = (float)section.Y;
				drawInfo.Y = (float)section.X;
				drawInfo.Width = (float)section.Height;
				drawInfo.Height = (float)section.Width;
			}
			switch (section.SectionType)
			{
			// The remnant rectangle uses the unswapped section coordinates, unlike drawInfo.
			case SectionType.Free:
			case SectionType.Remain:
				{
					drawInfo.Brush = Brushes.Red;
					RectangleF rectangleF = new RectangleF((float)section.X, (float)section.Y, (float)section.Width, (float)section.Height);
					CutDirectStyle style = (section.CutType == CutType.Horizontal) ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
					if (IsRemnant(rectangleF))
					{
						node = CreateRemnantBlock(rectangleF, style, board);
					}
					break;
				}
			// Cut sections only choose a brush, so the node gets no block and is dropped by the
			// caller.
			case SectionType.Cut:
				if (section.Width > section.Height)
				{
					drawInfo.Brush = Brushes.DarkCyan;
				}
				else
				{
					drawInfo.Brush = Brushes.Cyan;
				}
				break;
			case SectionType.Element:
				{
					drawInfo.Brush = Brushes.SlateBlue;
					// The leaf gets an empty BolckSize with no path; AssignBlocks later replaces
					// it by looking up Rect_Index, which is set from the section label.
					BolckSize bolckSize = new BolckSize();
					node.Postition = new PointF(drawInfo.X, drawInfo.Y);
					node.HorizontalValue = (decimal)drawInfo.Width;
					node.VerticalValue = (decimal)drawInfo.Height;
					node.Rect_Index = section.Label;
					node.bolckSize = bolckSize;
					node.cutDirectStyle = ((section.CutType == CutType.Horizontal) ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight);
					break;
				}
			}
		}

		/// <summary>
		/// Delegates the size test to CommonFunction.IsRenCheck with the config thresholds.
		/// </summary>
		private bool IsRemnant(RectangleF rect)
		{
			if (!remnantCheckEnabled)
			{
				return false;
			}
			return global::Utility.Common.CommonFunction.IsRenCheck(rect.IsEmpty, rect.Width, rect.Height, config.RenArea, config.RenCLValue, config.RenCBValue);
		}

		/// <summary>
		/// Position comes from the rectangle before trimming, and both sides shrink by
		/// TrimRecutsBack + TrimRecutsFront; for example, 500×300 with trims 5 and 5 becomes
		/// 490×290. Each call adds one recut header and advances recutIndex.
		/// </summary>
		private SawTreeBlockResult CreateRemnantBlock(RectangleF rect, CutDirectStyle style, BoardEntity stock)
		{
			SawTreeBlockResult sawTreeBlockResult = new SawTreeBlockResult
			{
				cutDirectStyle = style,
				Postition = rect.Location
			};
			rect.Width -= Convert.ToSingle((stock.TrimRecutsBack + stock.TrimRecutsFront).ToString());
			rect.Height -= Convert.ToSingle((stock.TrimRecutsBack + stock.TrimRecutsFront).ToString());
			sawTreeBlockResult.HorizontalValue = (decimal)rect.Width;
			sawTreeBlockResult.VerticalValue = (decimal)rect.Height;
			CuttingHeaderInfo cuttingHeaderInfo = global::DataCutting.OptimiseMain.NestingOptimizer.CreateCuttingHeaders(CreatePartEntity(rect, stock.Thick, recutIndex, stock.Grain), ref recutOffset, stock, true).First();
			recutHeaders.Add(cuttingHeaderInfo);
			NestPath path = CreateRemnantPath(cuttingHeaderInfo, stock);
			sawTreeBlockResult.bolckSize = Nesting.Merging.PartMerger.ToBlockSize(path, true);
			recutIndex++;
			return sawTreeBlockResult;
		}

		/// <summary>
		/// Draws the header's rectangle into an SVG document, advances recutOffset, and returns the
		/// first polygon converted from that document.
		/// </summary>
		private NestPath CreateRemnantPath(CuttingHeaderInfo header, BoardEntity stock)
		{
			DrawingZeroSvg drawing = new DrawingZeroSvg();
			drawing.AddRectContour(header, new List<BoardEntity>
			{
				stock
			}, config, 1, 1);
			recutOffset++;
			return SvgNestingUtil.svgTransferIntoPolygons(drawing.svgDoc, recutOffset).First();
		}

		private PartEntity CreatePartEntity(RectangleF rect, float thick, int index, string grain)
		{
			return global::DataCutting.OptimiseMain.NestingOptimizer.CreateRemnantPart(rect, thick, index, grain);
		}

		private List<SawTreeBlockResult> CollectLeaves(SawTreeBlockResult tree)
		{
			List<SawTreeBlockResult> list = new List<SawTreeBlockResult>();
			CollectLeavesRecursive(tree, ref list);
			return list;
		}

		/// <summary>
		/// A leaf is a node that has a block and a null child list.
		/// </summary>
		private void CollectLeavesRecursive(SawTreeBlockResult node, ref List<SawTreeBlockResult> leaves)
		{
			if (node.bolckSize != null && node.sawTreeBlockResults == null)
			{
				leaves.Add(node);
				return;
			}
			if (node.sawTreeBlockResults != null)
			{
				foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
				{
					CollectLeavesRecursive(child, ref leaves);
				}
			}
		}

		/// <summary>
		/// Each leaf whose block has no path gets the block found through
		/// indexedParts[Rect_Index].upi. That block is then recorded as used and removed from the
		/// available pool.
		/// </summary>
		private SawTreeBlockResult AssignBlocks(SawTreeBlockResult tree, List<BolckSize> blocks)
		{
			try
			{
				foreach (SawTreeBlockResult leaf in CollectLeaves(tree).Where((SawTreeBlockResult x) => x.bolckSize.path == null))
				{
					int index = Convert.ToInt32(leaf.Rect_Index);
					string upi = indexedParts[index].upi;
					BolckSize block = blocks.Find((BolckSize x) => x.path.upi == upi);
					usedBlocks.Add(block);
					availableBlocks.RemoveAll((BolckSize x) => x.path.upi == upi);
					// Rotates when the block and leaf differ in orientation and the block fits
					// once turned. For example, block 600×400 in a leaf 400 wide and 600 tall
					// gives orientations that differ, 600 <= 600 and 400 <= 400, so the leaf gets
					// a 400×600 copy.
					if ((block.Width >= block.Height) != (leaf.HorizontalValue >= leaf.VerticalValue) && block.Width <= leaf.VerticalValue && block.Height <= leaf.HorizontalValue)
					{
						// A JSON round trip makes a separate copy, so the shared block in
						// allBlocks keeps its size and flags.
						BolckSize rotated = JsonConvert.DeserializeObject<BolckSize>(JsonConvert.SerializeObject(block));
						rotated.isExChangeWH = !block.isExChangeWH;
						rotated.path.isChangWH = !block.path.isChangWH;
						decimal width = block.Width;
						rotated.Width = block.Height;
						rotated.Height = width;
						rotated.path.setSegments(SwapSegmentAxes(block.path));
						leaf.bolckSize = rotated;
					}
					else
					{
						leaf.bolckSize = block;
					}
				}
				return tree;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Tries three matches in order: an exact size whose rotation is not 4.0, then an exact
		/// size of any rotation, then a block with rotation 4.0 whose sides are swapped, which is
		/// flipped in place. Returns a new empty block when nothing matches.
		/// </summary>
		private BolckSize TakeMatchingBlock(OptimizerWrapper.CuttingSchemes.Section section)
		{
			BolckSize bolckSize = new BolckSize();
			IEnumerable<BolckSize> fixedMatches = availableBlocks.Where((BolckSize x) => x.Width == section.Width && x.Height == section.Height && !(x.rotation == 4.0));
			if (fixedMatches.Count() > 0)
			{
				bolckSize = fixedMatches.First();
				availableBlocks.Remove(bolckSize);
				usedBlocks.Add(bolckSize);
				return bolckSize;
			}
			IEnumerable<BolckSize> sameMatches = availableBlocks.Where((BolckSize x) => x.Width == section.Width && x.Height == section.Height);
			if (sameMatches.Count() > 0)
			{
				bolckSize = sameMatches.First();
				availableBlocks.Remove(bolckSize);
				usedBlocks.Add(bolckSize);
				return bolckSize;
			}
			IEnumerable<BolckSize> rotatedMatches = availableBlocks.Where((BolckSize x) => x.rotation == 4.0 && x.Width == section.Height && x.Height == section.Width);
			if (rotatedMatches.Count() == 0)
			{
				return bolckSize;
			}
			bolckSize = rotatedMatches.First();
			bolckSize.isExChangeWH = !bolckSize.isExChangeWH;
			bolckSize.path.isChangWH = !bolckSize.path.isChangWH;
			availableBlocks.Remove(bolckSize);
			decimal width = bolckSize.Width;
			bolckSize.Width = bolckSize.Height;
			bolckSize.Height = width;
			bolckSize.path.setSegments(SwapSegmentAxes(bolckSize.path));
			usedBlocks.Add(bolckSize);
			return bolckSize;
		}

		/// <summary>
		/// Exchanging x and y mirrors the outline across the diagonal, turning a W×H bounding box
		/// into H×W.
		/// </summary>
		private List<NestingLibPort.Data.Segment> SwapSegmentAxes(NestPath path)
		{
			List<NestingLibPort.Data.Segment> list = new List<NestingLibPort.Data.Segment>();
			foreach (NestingLibPort.Data.Segment segment in path.getSegments())
			{
				NestingLibPort.Data.Segment item = new NestingLibPort.Data.Segment
				{
					x = segment.y,
					y = segment.x
				};
				list.Add(item);
			}
			return list;
		}

		/// <summary>
		/// Collects rectangles depth-first in pre-order; the root section itself is not included.
		/// </summary>
		private void CollectSectionRects(OptimizerWrapper.CuttingSchemes.CuttingScheme scheme, List<RectangleF> rects)
		{
			if (scheme.RootSection != null && scheme.RootSection.NestedSections != null && scheme.RootSection.NestedSections.Count > 0)
			{
				foreach (OptimizerWrapper.CuttingSchemes.Section nestedSection in scheme.RootSection.NestedSections)
				{
					rects.Add(new RectangleF((float)nestedSection.X, (float)nestedSection.Y, (float)nestedSection.Width, (float)nestedSection.Height));
					CollectNestedRects(nestedSection, rects);
				}
			}
		}

		private void CollectNestedRects(OptimizerWrapper.CuttingSchemes.Section section, List<RectangleF> rects)
		{
			if (section.NestedSections != null && section.NestedSections != null && section.NestedSections.Count > 0)
			{
				foreach (OptimizerWrapper.CuttingSchemes.Section nestedSection in section.NestedSections)
				{
					rects.Add(new RectangleF((float)nestedSection.X, (float)nestedSection.Y, (float)nestedSection.Width, (float)nestedSection.Height));
					CollectNestedRects(nestedSection, rects);
				}
			}
		}

		/// <summary>
		/// Walks backwards so that removing an entry does not skip the next one.
		/// </summary>
		private void RemoveOversizedParts(List<NestPath> paths)
		{
			NestPath cleanBoard = NestPath.cleanNestPath(boardPath);
			double boardArea = Math.Abs(GeometryUtil.polygonArea(cleanBoard));
			decimal[] boardSize = GetSizeAndNormalize(cleanBoard);
			decimal boardLength = boardSize[0];
			decimal boardWidth = boardSize[1];
			for (int i = paths.Count - 1; i >= 0; i--)
			{
				NestPath cleanPart = NestPath.cleanNestPath(paths[i]);
				double partArea = Math.Abs(GeometryUtil.polygonArea(cleanPart));
				decimal[] partSize = GetSizeAndNormalize(cleanPart);
				decimal partLength = partSize[0];
				decimal partWidth = partSize[1];
				// Rejects a part whose area exceeds the board's or whose shorter side exceeds the
				// board's longer side.
				if (boardArea < partArea || boardSize.Max() < partSize.Min())
				{
					rejectedParts.Add(paths[i]);
					paths.Remove(paths[i]);
				}
				else if (cleanPart.getRotation() != 4.0)
				{
					// Parts that cannot rotate must fit as they are; on a 2440×1220 board, a fixed
					// 600×1300 part fails on width, since 1300 > 1220.
					if (!(boardLength >= partLength) || !(boardWidth >= partWidth))
					{
						rejectedParts.Add(paths[i]);
						paths.Remove(paths[i]);
					}
				}
			}
		}

		/// <summary>
		/// Returns the bounding box as [extent along X, extent along Y] and translates the path in
		/// place so its minimum corner is at the origin. For example, corners (100,50) to (400,250)
		/// give [300, 200] and move to (0,0) to (300,200).
		/// </summary>
		private static decimal[] GetSizeAndNormalize(NestPath path)
		{
			double maxX = path.get(0).x;
			double minX = path.get(0).x;
			double maxY = path.get(0).y;
			double minY = path.get(0).y;
			for (int i = 1; i < path.size(); i++)
			{
				if (path.get(i).x > maxX)
				{
					maxX = path.get(i).x;
				}
				else if (path.get(i).x < minX)
				{
					minX = path.get(i).x;
				}
				if (path.get(i).y > maxY)
				{
					maxY = path.get(i).y;
				}
				else if (path.get(i).y < minY)
				{
					minY = path.get(i).y;
				}
			}
			for (int i = 0; i < path.size(); i++)
			{
				path.get(i).x -= minX;
				path.get(i).y -= minY;
			}
			decimal length = (decimal)(maxX - minX);
			decimal width = (decimal)(maxY - minY);
			return new decimal[2]
			{
				length,
				width
			};
		}

		/// <summary>
		/// The comparison is strict, so a strip exactly at SmallStripValue does not count as wide.
		/// </summary>
		private bool IsVerticalAboveStrip(SawTreeBlockResult node)
		{
			return node.VerticalValue > config.SmallStripValue;
		}

		private bool IsVerticalAboveStripAt(SawTreeBlockResult node)
		{
			return node.VerticalValue > config.SmallStripValue;
		}

		private bool IsHorizontalAboveStrip(SawTreeBlockResult node)
		{
			return node.HorizontalValue > config.SmallStripValue;
		}

		private bool IsHorizontalAboveStripAt(SawTreeBlockResult node)
		{
			return node.HorizontalValue > config.SmallStripValue;
		}

		/// <summary>
		/// True when either side of the block is below the limit.
		/// </summary>
		private bool IsBelowStrip(BolckSize block)
		{
			return block.Width < config.SmallStripValue || block.Height < config.SmallStripValue;
		}
	}
}
