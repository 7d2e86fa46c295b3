/*
 * Lays out a column strip of rectangular blocks for a saw-cut tree and turns leftover rectangles
 * into remnant parts. FillColumnStrip drives the flow: it may open the strip with a cross cut from
 * CreateCrossCut, stacks blocks greedily by height, then passes leftover height to FillColumns or,
 * if no block qualifies, checks it with IsUsableRemnant and builds it with CreateRemnantResult.
 * The remnant helpers share nextRemnantIndex, nextRemnantPathId and remnantHeaders, so each
 * remnant gets its own index and path id. ChooseCutDirection and GetSizeCombinations are separate
 * helpers for choosing a cut direction and listing size fits.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Drawing;
using NestingLibPort.Util;
using NestingLibPort.Model;
using NestingLibPort.RectUtil;
using NestingLibPort.Data;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Enums;
using System.Runtime.CompilerServices;

namespace Nesting.Merging
{
	internal partial class PartMerger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private CutDirectStyle ChooseCutDirection(decimal length, decimal secondLength, decimal width, decimal height, List<BolckSize> blocks)
		{
			// Counts blocks whose width, and separately whose height, match the given size
			// exactly; these counts set how much of length the matching blocks would fill.
			int widthCount = blocks.Count((BolckSize block) => block.Width == width);
			int heightCount = blocks.Count((BolckSize block) => block.Height == height);
			decimal widthRest = default(decimal);
			decimal heightRest = default(decimal);
			// If the matching blocks overrun length, the leftover is what remains after whole
			// copies fit; otherwise it is length minus their total. Example: length 2440 with
			// three 600-wide blocks gives 2440 - 1800 = 640.
			if (width * (decimal)widthCount > length)
			{
				widthRest = length % width;
			}
			else
			{
				widthRest = length - width * (decimal)widthCount;
			}
			if (height * (decimal)heightCount > length)
			{
				heightRest = length % height;
			}
			else
			{
				heightRest = length - height * (decimal)heightCount;
			}
			// A zero width or height makes this decimal division throw DivideByZeroException.
			int widthFits = (int)(length / width);
			int heightFits = (int)(length / height);
			CutDirectStyle result = CutDirectStyle.TopButton;
			// When both sizes fit at least once, the smaller leftover wins. Example: widthRest 640
			// and heightRest 2440 % 800 = 40 give LeftRight.
			if (widthFits >= 1 && heightFits >= 1)
			{
				if (heightRest > widthRest)
				{
					result = CutDirectStyle.TopButton;
				}
				else
				{
					result = CutDirectStyle.LeftRight;
				}
			}
			else if (widthFits >= 1 && heightRest > widthRest)
			{
				result = CutDirectStyle.TopButton;
			}
			else
			{
				result = CutDirectStyle.LeftRight;
			}
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsUsableRemnant(RectangleF rect)
		{
			float width;
			float height;
			// A remnant counts only when keepRemnants is on and both sides and the area meet the
			// configured minimums. The area is width times height divided by 1,000,000, so 500 by
			// 400 gives 0.2.
			return !rect.IsEmpty && keepRemnants && (decimal)(width = rect.Width) >= nestConfig.RenCLValue && (decimal)(height = rect.Height) >= nestConfig.RenCBValue && (decimal)(width * height / 1000000f) >= nestConfig.RenArea;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private SawTreeBlockResult CreateRemnantResult(RectangleF rect, CutDirectStyle direction, BoardEntity board)
		{
			SawTreeBlockResult remnantResult = new SawTreeBlockResult
			{
				cutDirectStyle = direction,
				Postition = rect.Location,
				HorizontalValue = (decimal)rect.Width,
				VerticalValue = (decimal)rect.Height
			};
			// The header must be created before the path, because CreateRemnantPath draws from it.
			// Only the first header returned is kept, and it is recorded in remnantHeaders.
			CuttingHeaderInfo cuttingHeaderInfo = DataCutting.OptimiseMain.NestingOptimizer.CreateCuttingHeaders(this.ToRemnantPart(rect, board.Thick, nextRemnantIndex, board.Grain), ref nextRemnantPathId, board, true).First();
			remnantHeaders.Add(cuttingHeaderInfo);
			NestPath nestPath = CreateRemnantPath(cuttingHeaderInfo, board);
			remnantResult.bolckSize = ToBlockSize(nestPath, true);
			// Advanced after use so the next remnant gets a new index.
			nextRemnantIndex++;
			return remnantResult;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private NestPath CreateRemnantPath(CuttingHeaderInfo header, BoardEntity board)
		{
			DrawingZeroSvg drawingZeroSvg = new DrawingZeroSvg();
			drawingZeroSvg.AddRectContour(header, new List<BoardEntity>
			{
				board
			}, nestConfig, 1, 1);
			// The id is incremented before conversion, so the polygon takes the new value.
			nextRemnantPathId++;
			return SvgNestingUtil.svgTransferIntoPolygons(drawingZeroSvg.svgDoc, nextRemnantPathId).First();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PartEntity ToRemnantPart(RectangleF rect, float thick, int index, string grain)
		{
			return DataCutting.OptimiseMain.NestingOptimizer.CreateRemnantPart(rect, thick, index, grain);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<BolckSize> FillColumnStrip(RectangleF area, decimal sawWidth, decimal length, List<BolckSize> blocks, decimal stripWidth, SawTreeBlockResult strip, decimal stripHeight)
		{
			decimal width = stripWidth;
			decimal height = stripHeight;
			strip.Postition = new PointF(area.X, area.Y);
			strip.HorizontalValue = width;
			strip.VerticalValue = (decimal)area.Height;
			// The strip spans the full area height even when blocks fill less of it.
			strip.cutDirectStyle = CutDirectStyle.TopButton;
			decimal blockHeight = default(decimal);
			decimal remaining = length;
			int placedCount = 0;
			PointF position = new PointF(area.X, area.Y);
			strip.sawTreeBlockResults = new List<SawTreeBlockResult>();
			Random random = new Random();
			double chance = random.NextDouble();
			// With probability MUTATION_RATE percent, a wide strip starts with its widest block of
			// at least 550 as a cross cut. This happens only when no block is wider than the
			// strip.
			if (width > height && chance < nestConfig.MUTATION_RATE * 0.01)
			{
				IOrderedEnumerable<BolckSize> wideBlocks = from block in blocks
					where block.Width <= width && block.Width >= 550m
					orderby block.Width descending
					select block;
				IEnumerable<BolckSize> tooWideBlocks = from block in blocks
					where block.Width > width
					select block;
				if (wideBlocks != null && wideBlocks.Count() > 0 && tooWideBlocks.Count() == 0)
				{
					BolckSize firstBlock = wideBlocks.First();
					SawTreeBlockResult crossResult = CreateCrossCut(sawWidth, width, firstBlock, ref position);
					strip.sawTreeBlockResults.Add(crossResult);
					remaining -= crossResult.VerticalValue;
					remaining -= sawWidth;
					// This removes from the caller's list itself. The later filtering builds new
					// lists instead, so callers must use the returned list.
					blocks.Remove(firstBlock);
				}
			}
			List<BolckSize> fittingBlocks = (from block in blocks
				where block.Width <= width
				orderby block.Height descending
				select block).ToList();
			List<BolckSize> candidates = (from block in fittingBlocks
				where block.Height <= stripHeight
				select block).ToList();
			placedCount = 0;
			// Takes candidates in descending height order and stops at the first that no longer
			// fits rather than skipping it. Saw width is charged after every block. Example: 2440
			// with heights 800, 700 and 600 and saw 4 leaves 328.
			while (placedCount < candidates.Count())
			{
				blockHeight = candidates.ToArray()[placedCount].Height;
				if (remaining - blockHeight < decimal.Zero)
				{
					break;
				}
				remaining -= blockHeight;
				remaining -= sawWidth;
				placedCount++;
			}
			List<BolckSize> placedBlocks = candidates.Take(placedCount).ToList();
			blocks = blocks.Except(placedBlocks).ToList();
			List<SawTreeBlockResult> placedResults = new List<SawTreeBlockResult>();
			// StackBlocks advances position past the placed blocks, so the leftover space below
			// starts there.
			StackBlocks(sawWidth, placedBlocks, placedResults, ref position);
			strip.sawTreeBlockResults.AddRange(placedResults);
			if (remaining > decimal.Zero)
			{
				// Unplaced fitting blocks at least 150 wide, including ones taller than
				// stripHeight, may fill the leftover height through FillColumns.
				List<BolckSize> restBlocks = (from block in fittingBlocks.Except(placedBlocks)
					where block.Width >= 150m
					orderby block.Width descending
					select block).ToList();
				if (restBlocks != null && restBlocks.Count() > 0)
				{
					List<SawTreeBlockResult> restResults = FillColumns(position, restBlocks, width, remaining, false, 0, null);
					blocks = blocks.Except(restResults.Select((SawTreeBlockResult result) => result.bolckSize).ToList()).ToList();
					strip.sawTreeBlockResults.AddRange(restResults);
				}
				else
				{
					// With no block left, the rest of the strip below position becomes a remnant
					// if it is large enough.
					RectangleF restRect = new RectangleF(position.X, position.Y, (float)width, (float)remaining);
					if (IsUsableRemnant(restRect))
					{
						SawTreeBlockResult remnantResult = CreateRemnantResult(restRect, CutDirectStyle.TopButton, nestBoard);
						strip.sawTreeBlockResults.Add(remnantResult);
					}
				}
			}
			return blocks;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private SawTreeBlockResult CreateCrossCut(decimal sawWidth, decimal stripWidth, BolckSize block, ref PointF position)
		{
			SawTreeBlockResult result = new SawTreeBlockResult();
			result.Postition = position;
			result.HorizontalValue = stripWidth;
			result.VerticalValue = block.Height;
			result.cutDirectStyle = CutDirectStyle.LeftRight;
			result.sawTreeBlockResults = new List<SawTreeBlockResult>();
			SawTreeBlockResult blockResult = new SawTreeBlockResult();
			blockResult.Postition = position;
			blockResult.HorizontalValue = block.Width;
			blockResult.VerticalValue = block.Height;
			blockResult.cutDirectStyle = CutDirectStyle.TopButton;
			blockResult.bolckSize = block;
			result.sawTreeBlockResults.Add(blockResult);
			// Moves the shared position down by the block height plus one saw width, so the next
			// piece starts below the cut.
			position.Y += (float)result.VerticalValue + (float)sawWidth;
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<List<decimal>> GetSizeCombinations(decimal[] sizes, decimal limit, decimal spacing)
		{
			double[] sizesDouble = sizes.Select((decimal size) => (double)size).ToArray();
			try
			{
				List<List<decimal>> list = new List<List<decimal>>();
				// Empty sizes makes Min throw InvalidOperationException, which the catch rethrows.
				if (sizes.Min() > limit)
				{
					return list;
				}
				// The limit is raised by spacing and each returned value is reduced by it again.
				foreach (List<double> combination in SizeCombinations.FillingCombinations(sizesDouble, (double)(limit + spacing)))
				{
					List<decimal> values = new List<decimal>();
					foreach (double value in combination)
					{
						values.Add((decimal)value - spacing);
					}
					list.Add(values);
				}
				// When no combination is found, each size that fits the limit is returned alone as
				// a one-item list.
				if (list.Count() == 0)
				{
					decimal[] array = sizes;
					for (int i = 0; i < array.Length; i++)
					{
						decimal size = array[i];
						if (limit >= size)
						{
							list.Add(new List<decimal>
							{
								size
							});
						}
					}
				}
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
