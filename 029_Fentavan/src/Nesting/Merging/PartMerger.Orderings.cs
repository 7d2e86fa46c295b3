/*
 * Builds candidate orderings of blocks for the merger to try, and exposes the merger's board,
 * placed, unplaced and configuration state. CreateOrderings calls OrderBlocks once per mode, using
 * the board area as the capacity for the grouping mode. ToPlacements flattens a nesting result
 * into per-bin placement lists, with child paths emitted at their parent's position. The unplaced
 * and matched queries split inputParts by bid against partPolygons, so they depend on what
 * AddPlacedPath or SetPlacedPaths put there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;


namespace Nesting.Merging
{
	internal partial class PartMerger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OffsetBlockX(SawTreeBlockResult block, float offset)
		{
			// PointF is a struct, so the position is rebuilt and reassigned rather than having its
			// X changed in place.
			float x = block.Postition.X + offset;
			block.Postition = new PointF(x, block.Postition.Y);
			// A block with a bolckSize counts as a leaf and stops the recursion; otherwise every
			// nested child gets the same offset.
			if (block.bolckSize != null)
			{
				return;
			}
			foreach (SawTreeBlockResult child in block.sawTreeBlockResults)
			{
				OffsetBlockX(child, offset);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<List<BolckSize>> CreateOrderings(List<BolckSize> blocks)
		{
			List<List<BolckSize>> result;
			try
			{
				decimal scale = this.boardBlock.Width * this.boardBlock.Height;
				List<List<BolckSize>> list = new List<List<BolckSize>>();
				// Modes 0 through 5 are requested; mode 0 falls through to the random shuffle.
				for (int i = 0; i < 6; i++)
				{
					list.Add(this.OrderBlocks(blocks, i, scale));
				}
				result = list;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<BolckSize> OrderBlocks(IEnumerable<BolckSize> blocks, int mode, decimal scale)
		{
			List<BolckSize> list = new List<BolckSize>();
			switch (mode)
			{
			case 1:
				list = Enumerable.ToList<BolckSize>(Enumerable.OrderBy<BolckSize, decimal>(blocks, (BolckSize m) => m.Width * m.Height));
				break;
			case 2:
				list = Enumerable.ToList<BolckSize>(Enumerable.OrderByDescending<BolckSize, decimal>(blocks, (BolckSize m) => m.Width * m.Height));
				break;
			case 3:
				list = Enumerable.ToList<BolckSize>(Enumerable.OrderBy<BolckSize, decimal>(blocks, (BolckSize m) => m.Width));
				break;
			case 4:
				list = Enumerable.ToList<BolckSize>(Enumerable.OrderByDescending<BolckSize, decimal>(blocks, (BolckSize m) => m.Height));
				break;
			case 5:
				try
				{
					// With zero or one block there is nothing to group, so the input order is
					// kept.
					if (Enumerable.Count<BolckSize>(blocks) > 1)
					{
						List<List<double>> list2 = BinGrouping.FirstFitDecreasing(Enumerable.ToList<double>(Enumerable.Select<BolckSize, double>(blocks, (BolckSize m) => (double)(m.Width / m.Height))), (double)scale);
						BolckSize[] array = new BolckSize[Enumerable.Count<BolckSize>(blocks)];
						// The blocks are copied into a separate working list so that matched
						// blocks can be removed without touching the caller's sequence.
						Enumerable.ToList<BolckSize>(blocks).CopyTo(array);
						List<BolckSize> list3 = Enumerable.ToList<BolckSize>(array);
						List<BolckSize> list4 = new List<BolckSize>();
						foreach (List<double> group in list2)
						{
							foreach (double ratio in group)
							{
								// Each grouped ratio is mapped back to the first remaining block
								// with that exact width/height ratio. Removing the match means
								// equal ratios take distinct blocks: ratios 2, 0.5 and 2 resolve
								// to three different blocks.
								BolckSize item = Enumerable.First<BolckSize>(list3, (BolckSize m) => (double)(m.Width / m.Height) == ratio);
								list4.Add(item);
								list3.Remove(item);
							}
						}
						list = list4;
					}
					else
					{
						list = Enumerable.ToList<BolckSize>(blocks);
					}
				}
				catch (Exception ex)
				{
					throw new Exception(ex.Message);
				}
				break;
			case 6:
			{
				// Orders by closeness to the mean area: areas 10, 20 and 60 average 30, giving
				// distances 20, 10 and 30 and the order 20, 10, 60.
				decimal average = Enumerable.Average<BolckSize>(blocks, (BolckSize m) => m.Width * m.Height);
				list = Enumerable.ToList<BolckSize>(Enumerable.OrderBy<BolckSize, decimal>(blocks, (BolckSize m) => Math.Abs(m.Width * m.Height - average)));
				break;
			}
			default:
			{
				// A new Random is created for each call, so each shuffled ordering is independent
				// of earlier calls.
				Random random = new Random();
				try
				{
					if (Enumerable.Count<BolckSize>(blocks) > 0)
					{
						list = Enumerable.ToList<BolckSize>(this.Shuffle<BolckSize>(Enumerable.ToList<BolckSize>(blocks), random));
					}
					else
					{
						list = Enumerable.ToList<BolckSize>(blocks);
					}
				}
				catch (Exception ex)
				{
					throw new Exception(ex.Message);
				}
				break;
			}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ShuffleInPlace<T>(List<T> items, Random random)
		{
			int num;
			T item;
			// Fisher–Yates: each position from the end swaps with a random index at or below it,
			// so every permutation is equally likely.
			for (int i = items.Count - 1; i >= 0; i--)
			{
				num = random.Next(0, i + 1);
				item = items[num];
				items[num] = items[i];
				items[i] = item;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<T> Shuffle<T>(List<T> items, Random random)
		{
			// Copies before shuffling, so the caller's list keeps its order, unlike
			// ShuffleInPlace.
			List<T> list = new List<T>();
			int num;
			T item;
			for (int i = 0; i < items.Count; i++)
			{
				list.Add(items[i]);
			}
			for (int j = list.Count - 1; j >= 0; j--)
			{
				num = random.Next(0, j + 1);
				item = list[num];
				list[num] = list[j];
				list[j] = item;
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<List<Placement>> ToPlacements(Result result, List<NestPath> paths)
		{
			List<List<Placement>> list = new List<List<Placement>>();
			for (int i = 0; i < result.placements.Count; i++)
			{
				List<Placement> list2 = new List<Placement>();
				for (int j = 0; j < result.placements[i].Count; j++)
				{
					Vector vector = result.placements[i][j];
					// vector.id is used as an index into paths, so paths must be in the order the
					// result was built from.
					NestPath nestPath = paths[vector.id];
					// Children get the parent's offset and rotation and are added before the
					// parent itself.
					foreach (NestPath child in nestPath.getChildren())
					{
						Placement childItem = new Placement(child.bid, new Segment(vector.x, vector.y), vector.rotation);
						list2.Add(childItem);
					}
					Placement item = new Placement(nestPath.bid, new Segment(vector.x, vector.y), vector.rotation);
					list2.Add(item);
				}
				list.Add(list2);
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void AddPlacedPath(NestPath path)
		{
			this.partPolygons.Add(path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal NestPath GetBin()
		{
			return this.boardPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<NestPath> GetPlacedPaths()
		{
			return this.partPolygons;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<NestPath> GetInputPaths()
		{
			// Returns the oversizedParts field, not inputParts.
			return this.oversizedParts;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<NestPath> GetUnplacedPaths()
		{
			List<NestPath> list = new List<NestPath>();
			foreach (NestPath current in this.inputParts)
			{
				// Parts match by bid alone; an input part counts as placed if any placed path
				// shares its bid.
				if (!this.partPolygons.Exists((NestPath p) => p.bid == current.bid))
				{
					list.Add(current);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<NestPath> GetMatchedPlacedPaths()
		{
			List<NestPath> list = new List<NestPath>();
			foreach (NestPath current in this.inputParts)
			{
				// The exact complement of GetUnplacedPaths over inputParts.
				if (this.partPolygons.Exists((NestPath p) => p.bid == current.bid))
				{
					list.Add(current);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetBin(NestPath bin)
		{
			this.boardPath = bin;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetPlacedPaths(List<NestPath> paths)
		{
			// Stores the caller's list itself, so later AddPlacedPath calls change that same list.
			this.partPolygons = paths;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal NestingLibPortConfig GetConfig()
		{
			return this.nestConfig;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetConfig(NestingLibPortConfig config)
		{
			this.nestConfig = config;
		}
	}
}
