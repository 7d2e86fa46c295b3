/*
 * Completes a range of cutting patterns by filling the unused space of the first one and then
 * copying that layout onto the rest. FinishRange builds a strip tree from the first pattern, and
 * ExtendStrips fills each strip and adds nodes for the free areas FreeAreaFinder reports. When the
 * mode allows, Optimize repeats the merge, clear and extend steps. MergeStrips gathers waste
 * pieces as MergeCandidate objects, indexes them by Y and by X, sorts each bucket and joins
 * neighbours, looking up cut lines on the PartNester board. The candidates must be collected
 * before BuildCutLines runs, and the lookups need those lines. visitedSizes is cleared before each
 * extension pass, and the candidate list and indexes are cleared before each collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Sharpnest;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	public abstract partial class CompactingLayoutEngine : LayoutEngineBase
	{
		private sealed partial class MergeCandidate
		{
			/// <summary>
			/// The waste leaf this candidate stands for; TryMerge grows it when it absorbs another
			/// candidate.
			/// </summary>
			public SamePartLeaf Part;

			/// <summary>
			/// The strip pattern node whose cross link (IsHorizontal) or next link holds Part; a
			/// successful TryMerge on another candidate clears that link.
			/// </summary>
			public CuttingPattern Node;

			public CutTreeNode Strip;

			/// <summary>
			/// True when Part came from Node's cross link, false when it came from the next link;
			/// TryMerge uses it to pick which link to clear.
			/// </summary>
			public bool IsHorizontal;

			/// <summary>
			/// Paired with the part's length, as in EndX; CollectCandidates sets it from strip.y or
			/// GetBottom() depending on the node's direction.
			/// </summary>
			public int PositionX;

			/// <summary>
			/// Paired with the part's width, as in EndY; CollectCandidates sets it from strip.x or
			/// GetRight().
			/// </summary>
			public int PositionY;

			/// <summary>
			/// A waste piece of strip found in node, to be merged lying along (isHorizontal) or
			/// across the strip; its position is set by the caller.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public MergeCandidate(CutTreeNode strip, CuttingPattern node, SamePartLeaf part, bool isHorizontal)
			{
				Strip = strip;
				Node = node;
				Part = part;
				IsHorizontal = isHorizontal;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public int EndX()
			{
				// For example, PositionX 1000 and a length of 300 give 1300.
				return PositionX + Part.GetLength();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public int EndY()
			{
				return PositionY + Part.GetWidth();
			}

			/// <summary>
			/// Returns the Index of the board cell at column x that spans y. The board edges (0 and
			/// GetSheetWidth()) always give 0, and -1 means no cell covers y.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private int LookupColumn(PartNester board, int x, int y)
			{
				if (x == 0 || x == board.GetSheetWidth())
				{
					return 0;
				}
				// Indexes into GetCutLines() of the lines stored at x; they are searched in order,
				// and the first one whose span holds y wins.
				IntColumn cells = board.GetVerticalLines().GetValues(x);
				for (int i = 0; i < cells.GetSize(); i++)
				{
					CutLine cell = board.GetCutLines()[cells.Get(i)];
					// Both ends are inclusive, so a y lying exactly on a cell's StartY or EndY
					// still matches.
					if (cell.StartY <= y && cell.EndY >= y)
					{
						return cell.Index;
					}
				}
				return -1;
			}

			/// <summary>
			/// Mirror of LookupColumn: it searches the horizontal lines stored at y for one whose X
			/// span includes x. The sheet edges (0 and GetSheetHeight()) give 0, and -1 means no
			/// line is found.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private int LookupRow(PartNester board, int x, int y)
			{
				if (y == 0 || y == board.GetSheetHeight())
				{
					return 0;
				}
				IntColumn cells = board.GetHorizontalLines().GetValues(y);
				for (int i = 0; i < cells.GetSize(); i++)
				{
					CutLine cell = board.GetCutLines()[cells.Get(i)];
					if (cell.StartX <= x && cell.EndX >= x)
					{
						return cell.Index;
					}
				}
				return -1;
			}

			/// <summary>
			/// Samples one unit past PositionY so the lookup falls inside the row rather than on
			/// its border. It succeeds only if all three cells are found, own is not above start,
			/// and start is not below end. For example, own 2, start 5 and end 3 pass, but own 6
			/// fails.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool CheckColumnOrder(PartNester board, int ownX, int otherX, int otherEndX)
			{
				int own = LookupColumn(board, ownX, PositionY + 1);
				int start = LookupColumn(board, otherX, PositionY + 1);
				int end = LookupColumn(board, otherEndX, PositionY + 1);
				if (own == -1 || start == -1 || end == -1 || own > start)
				{
					return false;
				}
				return start >= end;
			}

			/// <summary>
			/// Row counterpart of CheckColumnOrder: it samples one unit past PositionX and applies
			/// the same found-and-ordered test to the row indexes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool CheckRowOrder(PartNester board, int ownY, int otherY, int otherEndY)
			{
				int own = LookupRow(board, PositionX + 1, ownY);
				int start = LookupRow(board, PositionX + 1, otherY);
				int end = LookupRow(board, PositionX + 1, otherEndY);
				if (own == -1 || start == -1 || end == -1 || own > start)
				{
					return false;
				}
				return start >= end;
			}

			/// <summary>
			/// Joins other into this candidate when the two are adjacent. They count as adjacent
			/// when they share a Y, have equal GetWidth sizes and this one ends where other starts
			/// in X; or when they share an X, have equal GetLength sizes and touch in Y. The
			/// board's cell order must also allow it. On success the size is grown and other's part
			/// is unlinked from its node; the caller then nulls other.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool TryMerge(PartNester board, MergeCandidate other)
			{
				// Side-by-side case: the candidates share a Y and must have equal widths, with
				// this one ending exactly at other's start in X.
				if (PositionY == other.PositionY)
				{
					if (Part.GetWidth() != other.Part.GetWidth())
					{
						return false;
					}
					if (PositionX + Part.GetLength() != other.PositionX)
					{
						return false;
					}
					if (!CheckColumnOrder(board, PositionX, other.PositionX, other.EndX()))
					{
						return false;
					}
					SamePartLeaf part = Part;
					// For example, lengths 400 and 300 give one waste piece 700 long.
					part.SetLength(part.GetLength() + other.Part.GetLength());
					if (other.IsHorizontal)
					{
						other.Node.SetCross(null);
					}
					else
					{
						other.Node.SetNext(null);
					}
					return true;
				}
				// Stacked case: the candidates share an X and must have equal lengths, with this
				// one ending exactly where other starts in Y.
				if (PositionX != other.PositionX)
				{
					return false;
				}
				if (Part.GetLength() != other.Part.GetLength())
				{
					return false;
				}
				if (PositionY + Part.GetWidth() != other.PositionY)
				{
					return false;
				}
				if (!CheckRowOrder(board, PositionY, other.PositionY, other.EndY()))
				{
					return false;
				}
				SamePartLeaf mergedPart = Part;
				mergedPart.SetWidth(mergedPart.GetWidth() + other.Part.GetWidth());
				if (other.IsHorizontal)
				{
					other.Node.SetCross(null);
				}
				else
				{
					other.Node.SetNext(null);
				}
				return true;
			}

			/// <summary>
			/// Shifts waste between this corner candidate and the waste piece on its node's other
			/// link. It runs only when the node has both links, the candidate reaches past
			/// GetRight() and GetBottom(), and the sizes line up. Only MergeStrips calls it, on the
			/// last pass.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void MergeWithNeighbour(PartNester board)
			{
				if (Node.GetNext() == null || Node.GetCross() == null)
				{
					return;
				}
				if (EndY() <= Strip.GetRight() || EndX() <= Strip.GetBottom())
				{
					return;
				}
				// The neighbour is the piece on the link this candidate did not come from: next
				// when it came from cross, cross otherwise.
				SamePart neighbour = IsHorizontal ? Node.GetNext().parts : Node.GetCross().parts;
				if (!neighbour.IsLeaf())
				{
					return;
				}
				SamePartLeaf neighbourPart = (SamePartLeaf)neighbour;
				// Goes on only if one of the two sums matches. For example, Strip.width 500 plus a
				// Part length of 300 against a neighbour length of 800 passes.
				if (PositionY == Strip.x)
				{
					if (Strip.width + Part.GetLength() != neighbourPart.GetLength() && Strip.height + neighbourPart.GetWidth() != Part.GetWidth())
					{
						return;
					}
				}
				else if (PositionX == Strip.y)
				{
					if (Strip.height + Part.GetWidth() != neighbourPart.GetWidth() && Strip.width + neighbourPart.GetLength() != Part.GetLength())
					{
						return;
					}
				}
				// Both lookups sample one unit inside the strip's bottom-right corner so they land
				// inside a cell.
				int rowValue = LookupRow(board, Strip.GetBottom() + 1, Strip.GetRight());
				int columnValue = LookupColumn(board, Strip.GetBottom(), Strip.GetRight() + 1);
				// A row value below the column value means the row is cut first, so the extra goes
				// along GetLength. Either value being -1 means the cell was not found, and nothing
				// is moved.
				if (rowValue != -1 && rowValue < columnValue)
				{
					// Only the PositionY == Strip.x layout is changed in this branch: the
					// neighbour takes this part's length, and this part shrinks to the strip's
					// height.
					if (PositionY == Strip.x)
					{
						neighbourPart.SetLength(neighbourPart.GetLength() + Part.GetLength());
						Part.SetWidth(Strip.height);
					}
					return;
				}
				// Column-first case, allowed only in the PositionX == Strip.y layout: the
				// neighbour takes this part's width, and this part is cut to the strip's width.
				if (columnValue != -1 && columnValue < rowValue && PositionX == Strip.y)
				{
					neighbourPart.SetWidth(neighbourPart.GetWidth() + Part.GetWidth());
					Part.SetLength(Strip.width);
				}
			}
		}

		/// <summary>
		/// Sheet length for the current FinishRange call; CheckArea uses it.
		/// </summary>
		private int totalLength;

		/// <summary>
		/// Sheet width for the current FinishRange call; CreatePart skips the gap check for widths
		/// that are not below it.
		/// </summary>
		private int totalWidth;

		/// <summary>
		/// Sets which remainder ExtendStrips adds, which side MarkFullNodes tests, and (usually)
		/// FreeAreaFinder's cornerDirection.
		/// </summary>
		protected FentavanGEnum3 cutDirection;

		/// <summary>
		/// Packed (length, width) keys of free areas already turned into nodes; it is cleared
		/// before each ExtendStrips pass so a size gets a node once per pass.
		/// </summary>
		private LongKeyIndex visitedSizes;

		private FreeAreaFinder layoutHelper;

		private PartNester board;

		/// <summary>
		/// Bucket indexes point into this list, so merged entries are set to null rather than
		/// removed.
		/// </summary>
		private List<MergeCandidate> mergeCandidates;

		/// <summary>
		/// Maps PositionY to indexes in mergeCandidates; each bucket holds candidates that share a
		/// Y.
		/// </summary>
		private IntKeyIndex candidatesByY;

		/// <summary>
		/// Maps PositionX to indexes in mergeCandidates.
		/// </summary>
		private IntKeyIndex candidatesByX;

		/// <summary>
		/// Candidate whose end meets the sheet corner; it is reset before each collection.
		/// </summary>
		private MergeCandidate cornerCandidate;

		/// <summary>
		/// The bucket being sorted, set by SortBuckets, because CompareCandidates receives only two
		/// positions within it.
		/// </summary>
		private IntColumn sortedBucket;

		/// <summary>
		/// Returns null for a non-positive side. When minimumRest is set, it throws if the length
		/// fails IsValidGap, or if a width below totalWidth fails it; a full-width piece skips the
		/// width test.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private SamePart CreatePart(int length, int width)
		{
			if (length <= 0 || width <= 0)
			{
				return null;
			}
			if (minimumRest > 0)
			{
				if (!IsValidGap(length))
				{
					throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7926));
				}
				if (totalWidth > width && !IsValidGap(width))
				{
					throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(7926));
				}
			}
			return new SamePartLeaf(length, width);
		}

		/// <summary>
		/// Wraps a new waste part in a pattern node with the given crosswise flag, or returns null
		/// when either side is non-positive.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private CuttingPattern CreateNode(int length, int width, bool horizontal)
		{
			if (length <= 0 || width <= 0)
			{
				return null;
			}
			CuttingPattern obj = new CuttingPattern
			{
				crosswise = horizontal,
				parts = CreatePart(length, width)
			};
			return obj;
		}

		/// <summary>
		/// Adds waste so each part in the chain reaches the given limits, recursing into children
		/// with the direction flipped and along the same-length chain with it unchanged. When
		/// horizontal, a part 600 long under a limit of 1000 gets a child 400 long with the part's
		/// width; an existing child is filled recursively instead. The non-horizontal case does the
		/// same on width.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillPart(SamePart part, bool horizontal, int firstLimit, int secondLimit)
		{
			int firstSize = GetPartLength(part);
			int secondSize = GetPartWidth(part);
			if (horizontal)
			{
				if (firstSize < firstLimit)
				{
					if (part.GetChild() != null)
					{
						FillPart(part.GetChild(), !horizontal, firstLimit - firstSize, secondSize);
					}
					else
					{
						part.SetChild(CreatePart(firstLimit - firstSize, secondSize));
					}
				}
				if (part.GetSameLengthPart() != null)
				{
					FillPart(part.GetSameLengthPart(), horizontal, firstLimit, GetPartWidth(part.GetSameLengthPart()));
				}
				return;
			}
			if (secondSize < secondLimit)
			{
				if (part.GetChild() != null)
				{
					FillPart(part.GetChild(), !horizontal, firstSize, secondLimit - secondSize);
				}
				else
				{
					part.SetChild(CreatePart(firstSize, secondLimit - secondSize));
				}
			}
			if (part.GetSameLengthPart() != null)
			{
				FillPart(part.GetSameLengthPart(), horizontal, GetPartLength(part.GetSameLengthPart()), secondLimit);
			}
		}

		/// <summary>
		/// Uses strip.width as the length limit and strip.height as the width limit for the
		/// pattern's top part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillStrip(CutTreeNode strip)
		{
			FillPart(strip.pattern.parts, strip.pattern.crosswise, strip.width, strip.height);
		}

		/// <summary>
		/// Packs length into the high 32 bits and adds width, so length 3 and width 5 give 3 * 2^32
		/// + 5. It returns true the first time a pair is seen and false afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryRegisterSize(int length, int width)
		{
			long num = length;
			num <<= 32;
			num += width;
			if (visitedSizes.ContainsKey(num))
			{
				return false;
			}
			visitedSizes.AddKey(num);
			return true;
		}

		/// <summary>
		/// The node's parts must be a SamePartLeaf, since the cast fails otherwise. The new
		/// full-width remainder node hangs on next for a crosswise node and on cross otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddLengthRemainder(CuttingPattern node, int offset)
		{
			SamePartLeaf fentavanGClass138 = (SamePartLeaf)node.parts;
			// Remainder left on the board after offset and this part, for example sheetLength = 2800,
			// offset = 1000 and length 1500 give 300. Zero, negative and sizes rejected by
			// IsValidGap add nothing.
			int num = sheetLength - (offset + fentavanGClass138.GetLength());
			if (num > 0 && IsValidGap(num))
			{
				CuttingPattern fentavanGClass139 = CreateNode(num, sheetWidth, true);
				if (node.crosswise)
				{
					node.SetNext(fentavanGClass139);
				}
				else
				{
					node.SetCross(fentavanGClass139);
				}
			}
		}

		/// <summary>
		/// Width mirror of AddLengthRemainder: sheetWidth 2070, offset 1200 and width 600 leave a
		/// 270-wide, full-length node, linked on cross for a crosswise node and on next otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddWidthRemainder(CuttingPattern node, int offset)
		{
			SamePartLeaf fentavanGClass138 = (SamePartLeaf)node.parts;
			int num = sheetWidth - (offset + fentavanGClass138.GetWidth());
			if (num > 0 && IsValidGap(num))
			{
				CuttingPattern fentavanGClass139 = CreateNode(sheetLength, num, false);
				if (node.crosswise)
				{
					node.SetCross(fentavanGClass139);
				}
				else
				{
					node.SetNext(fentavanGClass139);
				}
			}
		}

		/// <summary>
		/// Splits target into a chain of leaves whose sizes follow the source chain, until target's
		/// original size is used up; any rest is added to the last leaf. For example, with byWidth,
		/// a width of 1000, and a source 400 wide whose child is 500 wide: target becomes 400, a
		/// new leaf copies that 400, the source ends, and the last 200 grow it to 600.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AlignPartChain(SamePartLeaf target, SamePart source, bool byWidth, bool asChild)
		{
			SamePartLeaf current = target;
			int remaining = byWidth ? target.GetWidth() : target.GetLength();
			while (source != null && remaining > 0)
			{
				if (current == null)
				{
					// A new leaf copies the previous leaf's size, so later pieces can shrink below
					// it but never grow above it.
					current = new SamePartLeaf(target.GetLength(), target.GetWidth());
					if (asChild)
					{
						target.SetChild(current);
						// Only the first new leaf hangs as a child; every later one goes on the
						// same-length chain.
						asChild = false;
					}
					else
					{
						target.SetSameLengthPart(current);
					}
				}
				if (byWidth)
				{
					int width = GetPartWidth(source);
					if (width < current.GetWidth())
					{
						current.SetWidth(width);
					}
					remaining -= current.GetWidth();
				}
				else
				{
					int length = GetPartLength(source);
					if (length < current.GetLength())
					{
						current.SetLength(length);
					}
					remaining -= current.GetLength();
				}
				target = current;
				current = (SamePartLeaf)(current.GetChild() != null ? current.GetChild() : current.GetSameLengthPart());
				if (asChild)
				{
					source = source.GetChild();
				}
				else
				{
					source = source.GetSameLengthPart();
				}
			}
			if (remaining > 0)
			{
				if (byWidth)
				{
					target.SetWidth(target.GetWidth() + remaining);
				}
				else
				{
					target.SetLength(target.GetLength() + remaining);
				}
			}
		}

		/// <summary>
		/// A strip with a beside neighbour, or whose flag was cleared, cannot grow in length. One
		/// that already reaches sheetLength may grow only if it is crosswise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CanExtendLength(CutTreeNode strip)
		{
			if (!strip.canExtendLength || strip.HasBeside())
			{
				return false;
			}
			if (strip.GetBottom() == sheetLength)
			{
				return strip.IsCrosswise();
			}
			return true;
		}

		/// <summary>
		/// Mirror of CanExtendLength: a below neighbour or a cleared flag blocks growth in width,
		/// and a strip at sheetWidth may grow only if it is not crosswise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CanExtendWidth(CutTreeNode strip)
		{
			if (!strip.canExtendWidth || strip.HasBelow())
			{
				return false;
			}
			if (strip.GetRight() != sheetWidth)
			{
				return true;
			}
			return !strip.IsCrosswise();
		}

		/// <summary>
		/// For each strip, this fills the pattern, turns the free areas to the right and below into
		/// new waste nodes, links them into the pattern and then recurses below and beside. A
		/// free-area size already registered in this pass gets no node.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExtendStrips(CutTreeNode strip)
		{
			if (strip == null)
			{
				return;
			}
			FillStrip(strip);
			CuttingPattern widthNode = null;
			CuttingPattern lengthNode = null;
			int offset;
			FreeArea freeArea = layoutHelper.GetAreaRight(strip.y, strip.GetRight(), out offset);
			if (freeArea != null)
			{
				int size = layoutHelper.GetShortSide(freeArea);
				if (TryRegisterSize(freeArea.sizeX, freeArea.sizeY))
				{
					lengthNode = CreateNode(offset, size, strip.pattern.crosswise);
					// In extended mode, the new node is split to follow the strip's parts only
					// when the free area is narrower than the sheet and either fills the corner or
					// the strip may grow in length.
					if (lengthNode != null && GetExtendedMode() && freeArea.sizeY < layoutHelper.GetSheetWidth())
					{
						bool fillsCorner = layoutHelper.cornerDirection == FentavanGEnum3.Lengthwise && freeArea.sizeX + offset == layoutHelper.GetSheetLength() && freeArea.sizeY + size == layoutHelper.GetSheetWidth();
						if (fillsCorner || CanExtendLength(strip))
						{
							AlignPartChain((SamePartLeaf)lengthNode.parts, strip.pattern.parts, false, strip.pattern.crosswise);
							// Choosing a length extension stops the same strip from also extending
							// in width, and the reverse holds at the other branch.
							strip.canExtendWidth = false;
						}
					}
				}
			}
			freeArea = layoutHelper.GetAreaBelow(strip.GetBottom(), strip.x, out offset);
			if (freeArea != null)
			{
				int size = layoutHelper.GetShortSide(freeArea);
				if (TryRegisterSize(freeArea.sizeX, freeArea.sizeY))
				{
					widthNode = CreateNode(size, offset, strip.pattern.crosswise);
					if (widthNode != null && GetExtendedMode() && freeArea.sizeX < layoutHelper.GetSheetLength())
					{
						bool fillsCorner = layoutHelper.cornerDirection == FentavanGEnum3.Crosswise && freeArea.sizeY + offset == layoutHelper.GetSheetWidth() && freeArea.sizeX + size == layoutHelper.GetSheetLength();
						if (fillsCorner || CanExtendWidth(strip))
						{
							AlignPartChain((SamePartLeaf)widthNode.parts, strip.pattern.parts, true, !strip.pattern.crosswise);
							strip.canExtendLength = false;
						}
					}
				}
			}
			// The width node goes into the next chain of a crosswise pattern and the cross chain
			// otherwise. In the next chain, the old next link is kept behind it only when the
			// strip has a below strip.
			if (widthNode != null)
			{
				if (strip.pattern.crosswise)
				{
					if (strip.below != null)
					{
						widthNode.SetNext(strip.pattern.GetNext());
					}
					strip.pattern.SetNext(widthNode);
				}
				else
				{
					if (strip.pattern.GetCross() != null)
					{
						widthNode.SetCross(strip.pattern.GetCross());
					}
					strip.pattern.SetCross(widthNode);
				}
				// With a lengthwise cut, an unlinked width node in the first column also gets a
				// remainder node for the sheet length past its end.
				if (cutDirection == FentavanGEnum3.Lengthwise && strip.x == 0 && widthNode.GetCross() == null && widthNode.GetNext() == null)
				{
					AddLengthRemainder(widthNode, strip.GetBottom());
				}
			}
			if (lengthNode != null)
			{
				if (strip.pattern.crosswise)
				{
					if (strip.pattern.GetCross() != null)
					{
						lengthNode.SetCross(strip.pattern.GetCross());
					}
					strip.pattern.SetCross(lengthNode);
				}
				else
				{
					if (strip.beside != null)
					{
						lengthNode.SetNext(strip.pattern.GetNext());
					}
					strip.pattern.SetNext(lengthNode);
				}
				// With a crosswise cut, an unlinked length node in the first row also gets a
				// remainder node for the sheet width past its end.
				if (cutDirection == FentavanGEnum3.Crosswise && strip.y == 0 && lengthNode.GetCross() == null && lengthNode.GetNext() == null)
				{
					AddWidthRemainder(lengthNode, strip.GetRight());
				}
			}
			ExtendStrips(strip.below);
			ExtendStrips(strip.beside);
		}

		/// <summary>
		/// Removes every waste part (IsLeaf true) whose successor is also waste by linking past
		/// it, then recurses. Only one level is skipped per call, so waste runs longer than that
		/// are left in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveWasteParts(SamePart part)
		{
			if (part == null)
			{
				return;
			}
			// The waste part is replaced by its own same-length successor or, failing that, its
			// child, so one leaf is dropped per link.
			if (part.GetSameLengthPart() != null && part.GetSameLengthPart().IsLeaf())
			{
				part.SetSameLengthPart(part.GetSameLengthPart().GetSameLengthPart() != null ? part.GetSameLengthPart().GetSameLengthPart() : part.GetSameLengthPart().GetChild());
			}
			if (part.GetChild() != null && part.GetChild().IsLeaf())
			{
				part.SetChild(part.GetChild().GetSameLengthPart() != null ? part.GetChild().GetSameLengthPart() : part.GetChild().GetChild());
			}
			// The recursion runs after the splice, so it follows the new links.
			RemoveWasteParts(part.GetChild());
			RemoveWasteParts(part.GetSameLengthPart());
		}

		/// <summary>
		/// Applies RemoveWasteParts to each node's parts, then drops a cross or next node whose
		/// parts are a leaf, preferring its next link and then its cross link, and recurses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveWasteNodes(CuttingPattern node)
		{
			if (node == null)
			{
				return;
			}
			RemoveWasteParts(node.parts);
			if (node.GetCross() != null && node.GetCross().parts.IsLeaf())
			{
				node.SetCross(node.GetCross().GetNext() != null ? node.GetCross().GetNext() : node.GetCross().GetCross());
			}
			if (node.GetNext() != null && node.GetNext().parts.IsLeaf())
			{
				node.SetNext(node.GetNext().GetNext() != null ? node.GetNext().GetNext() : node.GetNext().GetCross());
			}
			RemoveWasteNodes(node.GetCross());
			RemoveWasteNodes(node.GetNext());
		}

		/// <summary>
		/// True only for a node whose parts are a leaf and whose next and cross links, if present,
		/// also hold leaves; null gives false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsWasteNode(CuttingPattern node)
		{
			if (node == null || !node.parts.IsLeaf())
			{
				return false;
			}
			if (node.GetNext() != null && !node.GetNext().parts.IsLeaf())
			{
				return false;
			}
			if (node.GetCross() == null)
			{
				return true;
			}
			return node.GetCross().parts.IsLeaf();
		}

		/// <summary>
		/// Registers waste nodes hanging on each strip's cross and next links as candidates, in the
		/// same below-then-beside order as ExtendStrips.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectCandidates(CutTreeNode strip)
		{
			if (strip == null)
			{
				return;
			}
			CuttingPattern node = strip.pattern;
			if (IsWasteNode(node.GetCross()))
			{
				MergeCandidate candidate = new MergeCandidate(strip, node, node.GetCross().parts as SamePartLeaf, true);
				// Where the waste sits depends on the node's direction: a crosswise node's cross
				// waste takes PositionY from GetRight() and PositionX from strip.y, and the
				// next-link case below swaps the two.
				if (node.crosswise)
				{
					candidate.PositionY = strip.GetRight();
					candidate.PositionX = strip.y;
				}
				else
				{
					candidate.PositionY = strip.x;
					candidate.PositionX = strip.GetBottom();
				}
				mergeCandidates.Add(candidate);
				// Count - 1 is the index just added, so both buckets point at the same list entry.
				candidatesByY.Add(candidate.PositionY, mergeCandidates.Count - 1);
				candidatesByX.Add(candidate.PositionX, mergeCandidates.Count - 1);
				// The candidate ending exactly at (sheetLength, sheetWidth) is kept for MergeWithNeighbour.
				// If several reach that corner, the last one found is kept.
				if (candidate.EndY() == sheetWidth && candidate.EndX() == sheetLength)
				{
					cornerCandidate = candidate;
				}
			}
			if (IsWasteNode(node.GetNext()))
			{
				MergeCandidate candidate2 = new MergeCandidate(strip, node, node.GetNext().parts as SamePartLeaf, false);
				if (node.crosswise)
				{
					candidate2.PositionY = strip.x;
					candidate2.PositionX = strip.GetBottom();
				}
				else
				{
					candidate2.PositionY = strip.GetRight();
					candidate2.PositionX = strip.y;
				}
				mergeCandidates.Add(candidate2);
				candidatesByY.Add(candidate2.PositionY, mergeCandidates.Count - 1);
				candidatesByX.Add(candidate2.PositionX, mergeCandidates.Count - 1);
				if (candidate2.EndY() == sheetWidth && candidate2.EndX() == sheetLength)
				{
					cornerCandidate = candidate2;
				}
			}
			CollectCandidates(strip.below);
			CollectCandidates(strip.beside);
		}

		/// <summary>
		/// first and second are positions within sortedBucket. Candidates are ordered by PositionY
		/// and then by PositionX; Y 100 against 100 with X 300 against 200 gives 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CompareCandidates(int first, int second)
		{
			MergeCandidate candidate = mergeCandidates[sortedBucket.Get(first)];
			MergeCandidate candidate2 = mergeCandidates[sortedBucket.Get(second)];
			int result = Math.Sign(candidate.PositionY - candidate2.PositionY);
			if (result != 0)
			{
				return result;
			}
			return Math.Sign(candidate.PositionX - candidate2.PositionX);
		}

		/// <summary>
		/// Visits keys in ascending order by asking for the next key at num + 1 until none is left.
		/// It sets sortedBucket before each sort because the comparer reads it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SortBuckets(IntKeyIndex buckets)
		{
			for (int num = buckets.FirstKey(); !SortedIndex<int>.IsNotFound(num); num = buckets.CeilingKey(num + 1))
			{
				sortedBucket = buckets.GetValues(num);
				sortedBucket.SortByComparison(new FentavanGDelegate3(CompareCandidates));
			}
		}

		/// <summary>
		/// Greedy pass over one sorted bucket: the first live candidate absorbs each following one
		/// until TryMerge fails, and that one becomes the next base. For A, B, C where B merges
		/// into A but C does not, A grows, B becomes null, and the scan resumes at C. Null entries
		/// inside a run are passed over.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MergeBucket(IntColumn bucket)
		{
			int position = 0;
			while (position < bucket.GetSize())
			{
				int index = bucket.Get(position);
				MergeCandidate candidate = mergeCandidates[index];
				if (candidate != null)
				{
					position++;
					bool merged = false;
					while (position < bucket.GetSize())
					{
						int otherIndex = bucket.Get(position);
						MergeCandidate other = mergeCandidates[otherIndex];
						if (other != null && !candidate.TryMerge(board, other))
						{
							break;
						}
						// Nulling the absorbed entry also hides it from the later X-bucket pass.
						mergeCandidates[otherIndex] = null;
						position++;
						merged = true;
					}
					if (merged)
					{
						mergeCandidates[index] = candidate;
					}
				}
				else
				{
					position++;
				}
			}
		}

		/// <summary>
		/// Buckets with a single entry are skipped, since there is nothing to merge.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MergeBuckets(IntKeyIndex buckets)
		{
			for (int num = buckets.FirstKey(); !SortedIndex<int>.IsNotFound(num); num = buckets.CeilingKey(num + 1))
			{
				IntColumn fentavanGClass = buckets.GetValues(num);
				if (fentavanGClass.GetSize() > 1)
				{
					MergeBucket(fentavanGClass);
				}
			}
		}

		/// <summary>
		/// Rebuilds the candidates, then the board's cut lines, and only then merges, because
		/// TryMerge and MergeWithNeighbour read those lines. Y buckets are merged before X buckets.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MergeStrips(CutTreeNode strip, bool lastPass)
		{
			mergeCandidates.Clear();
			candidatesByY.Clear();
			candidatesByX.Clear();
			cornerCandidate = null;
			CollectCandidates(strip);
			// BuildCutLines is called here only for its side effects on board; the result is not used.
			board.BuildCutLines(strip, sheetLength, sheetWidth, lastPass);
			if (lastPass && cornerCandidate != null)
			{
				cornerCandidate.MergeWithNeighbour(board);
			}
			SortBuckets(candidatesByY);
			SortBuckets(candidatesByX);
			MergeBuckets(candidatesByY);
			MergeBuckets(candidatesByX);
		}

		/// <summary>
		/// True when BuildCutLines returns null or an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsComplete(CutTreeNode strip, bool lastPass)
		{
			return string.IsNullOrEmpty(board.BuildCutLines(strip, sheetLength, sheetWidth, lastPass));
		}

		/// <summary>
		/// Up to two rounds of merging, clearing waste and extending again. Each round stops early
		/// once BuildCutLines returns an empty result. Only the second round passes lastPass = true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Optimize(CutTreeNode strip)
		{
			MergeStrips(strip, false);
			if (IsComplete(strip, false))
			{
				return;
			}
			RemoveWasteNodes(strip.pattern);
			visitedSizes.Clear();
			ExtendStrips(strip);
			MergeStrips(strip, true);
			if (IsComplete(strip, true))
			{
				return;
			}
			RemoveWasteNodes(strip.pattern);
			visitedSizes.Clear();
			ExtendStrips(strip);
		}

		/// <summary>
		/// Rebuilds the candidate list as MergeStrips does, but merges nothing and always checks
		/// with lastPass false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ResetAndCheck(CutTreeNode strip)
		{
			mergeCandidates.Clear();
			candidatesByY.Clear();
			candidatesByX.Clear();
			cornerCandidate = null;
			CollectCandidates(strip);
			return string.IsNullOrEmpty(board.BuildCutLines(strip, sheetLength, sheetWidth, false));
		}

		/// <summary>
		/// Passes the gap between the full sheet area and GetPatternArea(node, true) to
		/// FentavanMathHelper.CheckDouble; FinishRange throws when this returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckArea(CuttingPattern node)
		{
			return FentavanMathHelper.CheckDouble((double)totalLength * (double)totalWidth - GetPatternArea(node, true));
		}

		/// <summary>
		/// Walks the source and target part trees in step and clones each source leaf into the same
		/// place in the target. For a non-leaf source part, the target must hold a matching part at
		/// that place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyWaste(SamePart source, SamePart target)
		{
			if (source.GetChild() != null)
			{
				if (source.GetChild().IsLeaf())
				{
					target.SetChild(source.GetChild().Clone());
				}
				else
				{
					CopyWaste(source.GetChild(), target.GetChild());
				}
			}
			if (source.GetSameLengthPart() != null)
			{
				if (source.GetSameLengthPart().IsLeaf())
				{
					target.SetSameLengthPart(source.GetSameLengthPart().Clone());
				}
				else
				{
					CopyWaste(source.GetSameLengthPart(), target.GetSameLengthPart());
				}
			}
		}

		/// <summary>
		/// Copies offsets and waste from the laid-out pattern onto a copy. A source waste node is
		/// cloned and put in front of the target's existing link, chained on next or cross to match
		/// how the source waste node links on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyNode(CuttingPattern source, CuttingPattern target)
		{
			target.fixedY = source.fixedY;
			target.fixedX = source.fixedX;
			CopyWaste(source.parts, target.parts);
			if (source.GetCross() != null)
			{
				if (source.GetCross().parts.IsLeaf())
				{
					CuttingPattern copy = source.GetCross().CloneNode(true);
					if (source.GetCross().GetNext() != null)
					{
						copy.SetNext(target.GetCross());
					}
					else
					{
						copy.SetCross(target.GetCross());
					}
					target.SetCross(copy);
				}
				// After the splice, the target's cross is the clone, so the recursion keeps both
				// trees in step.
				CopyNode(source.GetCross(), target.GetCross());
			}
			if (source.GetNext() != null)
			{
				if (source.GetNext().parts.IsLeaf())
				{
					CuttingPattern copy2 = source.GetNext().CloneNode(true);
					if (source.GetNext().GetNext() != null)
					{
						copy2.SetNext(target.GetNext());
					}
					else
					{
						copy2.SetCross(target.GetNext());
					}
					target.SetNext(copy2);
				}
				CopyNode(source.GetNext(), target.GetNext());
			}
		}

		/// <summary>
		/// Stores each strip's y and x as the fixedY and fixedX of its pattern, for the whole tree.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyStripOffsets(CutTreeNode strip)
		{
			if (strip == null)
			{
				return;
			}
			strip.pattern.fixedY = strip.y;
			strip.pattern.fixedX = strip.x;
			CopyStripOffsets(strip.below);
			CopyStripOffsets(strip.beside);
		}

		/// <summary>
		/// Sets Flag on each leaf when its length equals length or its width equals width; a 0
		/// argument matches only a zero-sized side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MarkFullParts(SamePart part, int length, int width)
		{
			if (part == null)
			{
				return;
			}
			if (part.IsLeaf())
			{
				SamePartLeaf obj = (SamePartLeaf)part;
				obj.Flag = obj.GetLength() == length || obj.GetWidth() == width;
			}
			MarkFullParts(part.GetSameLengthPart(), length, width);
			MarkFullParts(part.GetChild(), length, width);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MarkFullNodes(CuttingPattern node, int length, int width)
		{
			if (node == null)
			{
				return;
			}
			MarkFullParts(node.parts, length, width);
			MarkFullNodes(node.GetCross(), length, width);
			MarkFullNodes(node.GetNext(), length, width);
		}

		/// <summary>
		/// Lays out the pattern at index int_12 on an int_14 by int_15 sheet, then copies its waste
		/// onto the next int_13 - 1 patterns. It returns false when the cut lines fail and throws
		/// when the area check fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool FinishRange(PatternList gclass140_0, int int_12, int int_13, int int_14, int int_15, bool bool_8)
		{
			CuttingPattern root = gclass140_0.GetItem(int_12);
			totalLength = int_14;
			totalWidth = int_15;
			visitedSizes.Clear();
			// A fresh strip tree is built from the root pattern each call.
			CutTreeNode strip = cutTreeBuilder.Build(root, false, int_14, int_15, minimumRest);
			layoutHelper.bool_3 = GetExtendedMode();
			// With bool_8 false and both bool_4 and bool_3 set, the helper runs with
			// FentavanGEnum3.None instead of this instance's mode.
			if (!bool_8 && bool_4 && bool_3)
			{
				layoutHelper.cornerDirection = FentavanGEnum3.None;
			}
			else
			{
				layoutHelper.cornerDirection = cutDirection;
			}
			layoutHelper.SetStrip(strip, int_14, int_15, minimumRest);
			ExtendStrips(strip);
			// The merge-and-retry pass runs only when GetExtendedMode() and bool_7 are both false;
			// otherwise the plan from the first extension is checked as it stands.
			if (!GetExtendedMode() && !bool_7)
			{
				Optimize(strip);
			}
			if (!ResetAndCheck(strip))
			{
				return false;
			}
			if (!CheckArea(root))
			{
				throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8124));
			}
			// Offsets must be stored on the nodes before CopyNode runs, since CopyNode copies
			// fixedX and fixedY from the source nodes.
			CopyStripOffsets(strip);
			FentavanGEnum3 mode = cutDirection;
			if (mode == FentavanGEnum3.Lengthwise)
			{
				// Lengthwise marks leaves spanning the full width int_15, Crosswise marks those
				// spanning the full length int_14, and other modes mark none.
				MarkFullNodes(root, 0, int_15);
			}
			else if (mode == FentavanGEnum3.Crosswise)
			{
				MarkFullNodes(root, int_14, 0);
			}
			// Starts at 1 because the item at int_12 is the one just laid out.
			for (int i = 1; i < int_13; i++)
			{
				CopyNode(root, gclass140_0.GetItem(int_12 + i));
			}
			return true;
		}
	}
}
