/*
 * Builds linear cutting patterns for one stock length from a BarPlanJob's bin data. Each bin's
 * piece indices become a chain of SamePart nodes linked through SetSameLengthPart, followed by a
 * usage ratio and, when material is left, a leftover leaf. Distinct patterns are counted by
 * serializing part lengths and angles into string keys. SortLayoutParts later flattens each
 * pattern's part tree in place and relinks the parts by length. ShortenLayoutRemnants subtracts a
 * fixed amount from every leftover leaf.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Sharpnest;

namespace Fentavan.DataCutting
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class LinearNester : PatternMeasurer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int FindLengthIndex(BarPlanJob data, int length)
		{
			for (int i = 0; i < data.GetBinLengths().GetSize(); i++)
			{
				if (data.GetBinLengths().Get(i) == length)
				{
					return i;
				}
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppendPartKey(StringBuilder builder, SamePart part)
		{
			if (!part.IsLeaf())
			{
				builder.Append(string.Format("{0},{1},{2},", this.GetLength(part), this.GetStartAngle(part), this.GetEndAngle(part)));
			}
			if (part.GetChild() != null)
			{
				this.AppendPartKey(builder, part.GetChild());
			}
			if (part.GetSameLengthPart() != null)
			{
				this.AppendPartKey(builder, part.GetSameLengthPart());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppendNodeKey(StringBuilder builder, CuttingPattern node)
		{
			while (node != null)
			{
				this.AppendPartKey(builder, node.parts);
				if (node.GetCross() != null)
				{
					this.AppendNodeKey(builder, node.GetCross());
				}
				node = node.GetNext();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CountDistinctPatterns(PatternList patterns)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			StringBuilder stringBuilder = new StringBuilder();
			int count = 0;
			for (int i = 0; i < patterns.GetCount(); i++)
			{
				// Clears the builder so one pattern's key does not carry into the next.
				stringBuilder.Length = 0;
				this.AppendNodeKey(stringBuilder, patterns.GetItem(i));
				string key = stringBuilder.ToString();
				if (!dictionary.ContainsKey(key))
				{
					dictionary[key] = i;
					count++;
				}
			}
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PatternList BuildPatterns(BarPlanJob data, int length, FentavanRemainingItemList remainingItems)
		{
			int index = data.GetStockIndex(length, true);
			if (index == -1)
			{
				return null;
			}
			if (data.GetStockUsedCounts().Get(index) == 0)
			{
				return null;
			}
			PatternList result = new PatternList();
			result.SetCount(data.GetStockUsedCounts().Get(index));
			// Groups for this length are read as a contiguous run starting at the first index
			// whose GetBinLengths entry equals the length; a -1 here would read from index -1.
			int start = this.FindLengthIndex(data, length);
			for (int i = 0; i < result.GetCount(); i++)
			{
				// Pattern i reads bin start+i, and each group entry is an index into the piece
				// arrays.
				IntColumn group = data.GetBinPieces(start + i);
				CuttingPattern node = new CuttingPattern();
				node.crosswise = false;
				result.SetItem(i, node);
				int partIndex = group.Get(0);
				node.parts = new SamePart(partIndex, data.GetPieceFlipped()[partIndex]);
				SamePart last = node.parts;
				for (int j = 1; j < group.GetSize(); j++)
				{
					partIndex = group.Get(j);
					last.SetSameLengthPart(new SamePart(partIndex, data.GetPieceFlipped()[partIndex]));
					last = last.GetSameLengthPart();
				}
			}
			for (int i = 0; i < result.GetCount(); i++)
			{
				CuttingPattern node = result.GetItem(i);
				// For example, length 6000 with 5400 used gives rest 600.
				int rest = length - data.GetBinUsedLengths().Get(start + i);
				if (rest <= 0)
				{
					// A fully used bar is scored 1.0 and gets no leftover leaf.
					result.GetValues().Set(i, 1.0);
					continue;
				}
				int lastIndex = node.parts.GetLastSameLengthPart().GetIndex();
				// When the last part has no value in GetPieceTrailingGaps, the whole GetGapScale amount is
				// subtracted; otherwise that value plus half of GetGapScale (integer division) is
				// subtracted.
				if (data.GetPieceTrailingGaps().Get(lastIndex) == 0)
				{
					rest -= data.GetGapScale();
				}
				else
				{
					rest -= data.GetPieceTrailingGaps().Get(lastIndex) + data.GetGapScale() / 2;
				}
				// Continuing the example with gap scale 10 and trailing gap 0, rest is 590 and the
				// ratio is 1 - 590/6000, about 0.902. Math.Min caps the ratio at 1 when the
				// subtraction drives rest negative.
				result.GetValues().Set(i, Math.Min(1.0, 1.0 - (double)rest / (double)length));
				// The leftover piece is measured after the ratio is stored, so the magnitude of
				// the last part's value from GetPieceEndOffsets lengthens the leftover but never raises the
				// usage ratio.
				rest += Math.Abs(data.GetPieceEndOffsets().Get(lastIndex));
				// No leftover is added when rest is still zero or below after the offset.
				if (rest > 0)
				{
					SamePartLeaf remnant = new SamePartLeaf(rest, this.GetSheetHeight());
					if (data.GetAngleScale() > 0)
					{
						// The leftover takes an angle only when GetAngleScale is positive, copied
						// from the end angle of the remaining item at the last part's index.
						remnant.Value = ((RectanglePart)((object)remainingItems.GetParts(lastIndex))).endAngle;
						// For parts flagged in GetPieceFlipped the leftover angle is mirrored, so 30
						// becomes 150.
						if (data.GetPieceFlipped()[lastIndex])
						{
							remnant.Value = 180.0 - remnant.Value;
						}
					}
					// The leftover leaf becomes the final link of the chain.
					node.parts.GetLastSameLengthPart().SetSameLengthPart(remnant);
				}
			}
			result.groupCount = this.CountDistinctPatterns(result);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectParts(SamePart[] parts, SamePart part, ref int count, ref SamePart remnant)
		{
			if (part == null)
			{
				return;
			}
			if (part.IsLeaf())
			{
				remnant = part;
				return;
			}
			// The array must hold every non-leftover part; its size comes from node.CountParts().
			parts[count] = part;
			count++;
			this.CollectParts(parts, part.GetChild(), ref count, ref remnant);
			this.CollectParts(parts, part.GetSameLengthPart(), ref count, ref remnant);
			part.SetChild(null);
			part.SetSameLengthPart(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectNodeParts(SamePart[] parts, CuttingPattern node, ref int count, ref SamePart remnant)
		{
			if (node == null)
			{
				return;
			}
			this.CollectParts(parts, node.parts, ref count, ref remnant);
			this.CollectNodeParts(parts, node.GetCross(), ref count, ref remnant);
			this.CollectNodeParts(parts, node.GetNext(), ref count, ref remnant);
			node.SetCross(null);
			node.SetNext(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SortNodeParts(CuttingPattern node)
		{
			SamePart[] array = new SamePart[node.CountParts()];
			int count = 0;
			SamePart remnant = null;
			this.CollectNodeParts(array, node, ref count, ref remnant);
			IntColumn lengths = new IntColumn();
			lengths.SetSize(array.Length);
			for (int i = 0; i < lengths.GetSize(); i++)
			{
				lengths.Set(i, this.GetLength(array[i]));
			}
			IntColumn order = new IntColumn();
			order.FillSequence(lengths.GetSize());
			// Fills order with indices by length; the false flag is passed through as SortIndexList
			// defines it.
			lengths.SortIndexList(order, false);
			node.crosswise = false;
			node.parts = array[order.Get(0)];
			SamePart current = node.parts;
			for (int i = 1; i < lengths.GetSize(); i++)
			{
				current.SetSameLengthPart(array[order.Get(i)]);
				current = current.GetSameLengthPart();
			}
			current.SetSameLengthPart(remnant);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SortLayoutParts(StockLayoutSet results)
		{
			for (int i = 0; i < results.layouts.Count; i++)
			{
				StockLayout item = results.GetLayout(i);
				for (int j = 0; j < item.patterns.GetCount(); j++)
				{
					this.SortNodeParts(item.patterns.GetItem(j));
				}
				item.patterns.groupCount = this.CountDistinctPatterns(item.patterns);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShortenRemnants(SamePart part, int amount)
		{
			if (part == null)
			{
				return;
			}
			if (part.IsLeaf())
			{
				SamePartLeaf remnant = (SamePartLeaf)part;
				remnant.SetLength(remnant.GetLength() - amount);
			}
			this.ShortenRemnants(part.GetSameLengthPart(), amount);
			this.ShortenRemnants(part.GetChild(), amount);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShortenNodeRemnants(CuttingPattern node, int amount)
		{
			if (node == null)
			{
				return;
			}
			this.ShortenRemnants(node.parts, amount);
			this.ShortenNodeRemnants(node.GetNext(), amount);
			this.ShortenNodeRemnants(node.GetCross(), amount);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShortenLayoutRemnants(StockLayoutSet results, int amount)
		{
			for (int i = 0; i < results.layouts.Count; i++)
			{
				StockLayout item = results.GetLayout(i);
				for (int j = 0; j < item.patterns.GetCount(); j++)
				{
					this.ShortenNodeRemnants(item.patterns.GetItem(j), amount);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LinearNester()
		{
		}
	}
}
