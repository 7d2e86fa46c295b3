/*
 * Turns the cutting patterns of one or more sheets into placed parts, offcut records and an
 * ordered list of saw cuts. PartCalcNest first syncs part rotations. Then, for each layout, it
 * builds a cut tree and walks it with PlacePartTree, which gives every part its position and
 * collects edge lines into rawLines. BuildCutSequence then either keeps those lines as they are
 * (linear mode) or merges collinear pieces, gives each line a guillotine level and sorts by level.
 * BuildCutChain links the result into a CutLineNode chain that is hung under the sheet's node in
 * cutResult. BuildCutLines runs the same line pipeline for a given cut tree without placing parts,
 * and all steps share the line lists, indexes and errorMessage held in fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Sharpnest;

[ComVisible(false)]
public sealed class PartNester : PatternMeasurer
{
	/// <summary>
	/// A null node measures 0. A leaf reports its own width, while a part node reads the stored
	/// height of its PartRect, so width and length here are swapped against the PartRect fields.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int GetWidth(SamePart gclass137_0)
	{
		int result;
		if (gclass137_0 == null)
		{
			result = 0;
		}
		else
		{
			if (gclass137_0.IsLeaf())
			{
				result = ((SamePartLeaf)gclass137_0).GetWidth();
			}
			else
			{
				result = this.parts[gclass137_0.GetIndex()].height;
			}
		}
		return result;
	}

	/// <summary>
	/// Counterpart of GetWidth: null gives 0, a leaf gives its own length, and a part node gives
	/// the stored width of its PartRect.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int GetLength(SamePart gclass137_0)
	{
		int result;
		if (gclass137_0 == null)
		{
			result = 0;
		}
		else
		{
			if (gclass137_0.IsLeaf())
			{
				result = ((SamePartLeaf)gclass137_0).GetLength();
			}
			else
			{
				result = this.parts[gclass137_0.GetIndex()].width;
			}
		}
		return result;
	}

	/// <summary>
	/// Builds the text key that AddLine uses in lineKeys, so two lines with the same four
	/// coordinates map to the same entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string BuildLineKey(int x1, int y1, int x2, int y2)
	{
		return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8628), new object[]
		{
			x1,
			x2,
			y1,
			y2
		});
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddLine(int x1, int y1, int x2, int y2)
	{
		// Lines lying on one of the four sheet borders are dropped: a border needs no saw cut.
		// GetSheetWidth is the sheet width and GetSheetHeight the sheet height, as used across this class.
		if (x1 == 0)
		{
			if (x2 == 0)
			{
				return;
			}
		}
		if (y1 == 0)
		{
			if (y2 == 0)
			{
				return;
			}
		}
		if (x1 == this.GetSheetWidth())
		{
			if (x2 == this.GetSheetWidth())
			{
				return;
			}
		}
		if (y1 == this.GetSheetHeight())
		{
			if (y2 == this.GetSheetHeight())
			{
				return;
			}
		}
		// A line already keyed is skipped. This way an edge shared by two neighbouring parts or
		// offcuts is stored only once, and lineKeys maps each key to the line's position in
		// rawLines.
		string key = this.BuildLineKey(x1, y1, x2, y2);
		if (!this.lineKeys.ContainsKey(key))
		{
			int index = this.rawLines.Count;
			this.rawLines.Add(new CutLine(x1, y1, x2, y2));
			this.lineKeys.Add(key, index);
		}
	}

	/// <summary>
	/// Angled cuts are keyed by their x position and angle only. A 0 or 90 degree cut at the left
	/// edge or at the sheet width is dropped, matching the border rule in AddLine.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddAngleLine(int x, double angle)
	{
		if (x == 0)
		{
			if (angle == 0.0)
			{
				return;
			}
			if (angle == 90.0)
			{
				return;
			}
		}
		if (x == this.GetSheetWidth())
		{
			if (angle == 0.0)
			{
				return;
			}
			if (angle == 90.0)
			{
				return;
			}
		}
		string key = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8662), x, angle);
		if (!this.lineKeys.ContainsKey(key))
		{
			int index = this.rawLines.Count;
			this.rawLines.Add(new CutLine(x, angle));
			this.lineKeys.Add(key, index);
		}
	}

	/// <summary>
	/// Adds top, bottom, left and right edges. AddLine drops the border and duplicate ones: on a
	/// 1000x500 sheet, a 100x50 part at (0,0) keeps only the bottom edge at y=50 and the right edge
	/// at x=100.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddRectangleLines(int x, int y, int width, int height)
	{
		this.AddLine(x, y, x + width, y);
		this.AddLine(x, y + height, x + width, y + height);
		this.AddLine(x, y, x, y + height);
		this.AddLine(x + width, y, x + width, y + height);
	}

	/// <summary>
	/// Adds one angled cut at each end of a part. Each end line is moved by the part's cotangent
	/// offset for its angle and by half the extra saw kerf from GetSawKerfShift. When mirrored,
	/// offsets are negated and angles become 180 minus the angle.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddAngledPartLines(int x, int shift, PartRect part, bool mirrored)
	{
		int startOffset = FentavanMathHelper.GetRoundedCotangentOffset(part.startAngle, this.crossSectionSteps);
		int endOffset = FentavanMathHelper.GetRoundedCotangentOffset(part.endAngle, this.crossSectionSteps);
		if (mirrored)
		{
			startOffset = -startOffset;
			endOffset = -endOffset;
		}
		// The start kerf is reduced by the shift the caller already applied. If some remains and
		// nothing was applied, it is taken with a negative sign, so the line moves left instead of
		// right.
		int kerf = this.GetSawKerfShift(part.startAngle, this.SawRadius) - shift;
		if (kerf > 0)
		{
			if (shift == 0)
			{
				kerf = -kerf;
			}
		}
		if (startOffset >= 0)
		{
			this.AddAngleLine(x + kerf, mirrored ? (180.0 - part.startAngle) : part.startAngle);
		}
		else
		{
			// A negative start offset moves the start line right by its size, since x -
			// startOffset equals x + |startOffset|.
			this.AddAngleLine(x - startOffset + kerf, mirrored ? (180.0 - part.startAngle) : part.startAngle);
		}
		kerf = this.GetSawKerfShift(part.endAngle, this.SawRadius);
		// The end line is measured from the part's far edge, x + width, plus the kerf shift for
		// the end angle.
		int endX = x + part.width + kerf;
		if (endOffset >= 0)
		{
			this.AddAngleLine(endX - endOffset, mirrored ? (180.0 - part.endAngle) : part.endAngle);
		}
		else
		{
			this.AddAngleLine(endX, mirrored ? (180.0 - part.endAngle) : part.endAngle);
		}
	}

	/// <summary>
	/// Orders lines of one orientation along their run: horizontal lines by StartX then StartY,
	/// vertical lines by StartY then StartX. Mixed pairs fall through to StartX then StartY.
	/// MergeLines relies on this so that, within one coordinate, pieces come in the order they run.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareLinePosition(CutLine first, CutLine second)
	{
		if (!first.IsVertical)
		{
			if (!second.IsVertical)
			{
				if (first.StartX == second.StartX)
				{
					return Math.Sign(first.StartY - second.StartY);
				}
				return Math.Sign(first.StartX - second.StartX);
			}
		}
		else
		{
			if (second.IsVertical)
			{
				if (first.StartY == second.StartY)
				{
					return Math.Sign(first.StartX - second.StartX);
				}
				return Math.Sign(first.StartY - second.StartY);
			}
		}
		if (first.StartX == second.StartX)
		{
			return Math.Sign(first.StartY - second.StartY);
		}
		return Math.Sign(first.StartX - second.StartX);
	}

	/// <summary>
	/// Sorts by level first. Unassigned lines keep Index -1 and so come before all levels, which
	/// CheckUnassignedLines relies on. Within one level, vertical lines come before horizontal
	/// ones, and lines of the same orientation are ordered by CompareLinePosition.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareLineLevel(CutLine first, CutLine second)
	{
		int result = Math.Sign(first.Index - second.Index);
		if (result == 0)
		{
			if (first.IsVertical == second.IsVertical)
			{
				result = this.CompareLinePosition(first, second);
			}
			else
			{
				if (first.IsVertical)
				{
					result = -1;
				}
				else
				{
					result = 1;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Keys vertical lines by x and horizontal lines by y. The stored values are positions in the
	/// list passed in, so the index must be rebuilt whenever the list it points into changes;
	/// MergeLines expects it built from rawLines, and the level passes expect it built from
	/// cutLines.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void IndexLines(List<CutLine> lines)
	{
		this.horizontalLines.Clear();
		this.verticalLines.Clear();
		for (int i = 0; i < lines.Count; i++)
		{
			CutLine line = lines[i];
			if (line.IsVertical)
			{
				this.verticalLines.Add(line.StartX, i);
			}
			else
			{
				this.horizontalLines.Add(line.StartY, i);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MergeLines(IntKeyIndex index)
	{
		int key = index.FirstKey();
		List<CutLine> bucket = new List<CutLine>();
		// Goes through the index keys in rising order, x for vertical lines and y for horizontal
		// ones, until the end marker is reached. Inside each key the lines are sorted by position
		// so that TryExtend can fold touching or overlapping pieces into the current one. Each key
		// that is reached holds at least one line, so bucket[0] is there.
		while (!SortedIndex<int>.IsNotFound(key))
		{
			// entries holds positions in rawLines, so this must run right after
			// IndexLines(rawLines).
			IntColumn entries = index.GetValues(key);
			bucket.Clear();
			for (int i = 0; i < entries.GetSize(); i++)
			{
				bucket.Add(this.rawLines[entries.Get(i)]);
			}
			bucket.Sort(new Comparison<CutLine>(this.CompareLinePosition));
			CutLine current = bucket[0];
			this.cutLines.Add(current);
			for (int k = 1; k < bucket.Count; k++)
			{
				CutLine next = bucket[k];
				if (!current.TryExtend(next))
				{
					current = next;
					this.cutLines.Add(current);
				}
			}
			// CeilingKey(key + 1) moves on to the next key that is present in the index.
			key = index.CeilingKey(key + 1);
		}
	}

	/// <summary>
	/// Callers pass two lines of different orientation. The second line is split where the first
	/// one crosses it strictly inside both lines; the far piece is appended to cutLines and the
	/// second line is shortened. Example: a vertical line at x=300 from y 0 to 500 and a horizontal
	/// line at y=200 from x 100 to 600 give a new piece from 300 to 600, and the original ends at
	/// 300.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SplitAtCrossing(CutLine first, CutLine second)
	{
		if (first.IsVertical)
		{
			if (first.StartX >= second.EndX)
			{
				return;
			}
			if (first.StartX <= second.StartX)
			{
				return;
			}
			if (first.StartY >= second.StartY)
			{
				return;
			}
			if (first.EndY <= second.StartY)
			{
				return;
			}
			this.cutLines.Add(new CutLine(first.StartX, second.StartY, second.EndX, second.StartY));
			second.EndX = first.StartX;
		}
		else
		{
			if (second.StartX >= first.EndX)
			{
				return;
			}
			if (second.StartX <= first.StartX)
			{
				return;
			}
			if (second.StartY >= first.StartY)
			{
				return;
			}
			if (second.EndY <= first.StartY)
			{
				return;
			}
			this.cutLines.Add(new CutLine(second.StartX, first.StartY, second.StartX, second.EndY));
			second.EndY = first.StartY;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SplitAllCrossings()
	{
		// The first pass only splits lines that SpansFull marks, those that reach across the sheet,
		// at lines that do not reach across. The second pass then splits every line. In both
		// passes a line is checked only against lines that come before it in the list.
		for (int i = 0; i < this.cutLines.Count; i++)
		{
			CutLine line = this.cutLines[i];
			if (!line.SpansFull(this.GetSheetWidth(), this.GetSheetHeight()))
			{
				continue;
			}
			for (int j = 0; j < i; j++)
			{
				CutLine other = this.cutLines[j];
				if (other.IsVertical != line.IsVertical && !other.SpansFull(this.GetSheetWidth(), this.GetSheetHeight()))
				{
					this.SplitAtCrossing(line, other);
				}
			}
		}
		for (int i = 0; i < this.cutLines.Count; i++)
		{
			CutLine line = this.cutLines[i];
			for (int j = 0; j < i; j++)
			{
				CutLine other = this.cutLines[j];
				if (other.IsVertical != line.IsVertical && !other.SpansFull(this.GetSheetWidth(), this.GetSheetHeight()))
				{
					this.SplitAtCrossing(line, other);
				}
			}
		}
	}

	/// <summary>
	/// Within the box left..right by top..bottom, finds unassigned horizontal lines from top
	/// downward. It trims each line to the box and marks the ones that span exactly left..right
	/// with this level. Each band between two such cuts then gets a vertical pass at level + 1.
	/// Example: full-width cuts at y=200 and y=350 in a 0..500 box give bands 0..200, 200..350 and
	/// 350..500. If no cut spans the box, nothing further is split.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AssignHorizontalLevel(int level, int left, int top, int right, int bottom)
	{
		int y = this.horizontalLines.CeilingKey(top);
		int previousY = -1;
		while (!SortedIndex<int>.IsNotFound(y) && y <= bottom)
		{
			IntColumn entries = this.horizontalLines.GetValues(y);
			int found = -1;
			for (int i = 0; i < entries.GetSize(); i++)
			{
				int index = entries.Get(i);
				CutLine line = this.cutLines[index];
				if (line.EndX <= left || line.StartX >= right || line.Index != -1)
				{
					continue;
				}
				// The parts that stick out of the box become separate unassigned lines. They are
				// added to cutLines and to this key's index column so that a later box can claim
				// them. Since the loop reads GetSize each time, it reaches them too, but skips
				// them because they lie outside left..right.
				if (line.StartX < left)
				{
					CutLine head = new CutLine(line.StartX, line.StartY, left, line.EndY);
					line.StartX = left;
					this.cutLines.Add(head);
					entries.Add(this.cutLines.Count - 1);
				}
				if (line.EndX > right)
				{
					CutLine tail = new CutLine(right, line.StartY, line.EndX, line.EndY);
					line.EndX = right;
					this.cutLines.Add(tail);
					entries.Add(this.cutLines.Count - 1);
				}
				// Only one spanning line per y is taken; the break stops the scan of this key.
				if (line.StartX == left && line.EndX == right)
				{
					line.Index = level;
					found = index;
					break;
				}
			}
			if (found != -1)
			{
				if (previousY == -1)
				{
					previousY = top;
				}
				CutLine cut = this.cutLines[found];
				this.AssignVerticalLevel(level + 1, left, previousY, right, cut.StartY);
				previousY = cut.StartY;
			}
			y = this.horizontalLines.CeilingKey(y + 1);
		}
		// Closes the last band below the final cut. previousY stays -1 when no cut was found, so a
		// box without a spanning cut gets no deeper pass.
		if (previousY != -1 && previousY < bottom)
		{
			this.AssignVerticalLevel(level + 1, left, previousY, right, bottom);
		}
	}

	/// <summary>
	/// Mirror of AssignHorizontalLevel: it walks vertical lines from left to right, trims them to
	/// top..bottom, marks those that span the full height, and runs a horizontal pass at level + 1
	/// on each column between cuts, including the last column up to right.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AssignVerticalLevel(int level, int left, int top, int right, int bottom)
	{
		int x = this.verticalLines.CeilingKey(left);
		int previousX = -1;
		while (!SortedIndex<int>.IsNotFound(x) && x <= right)
		{
			IntColumn entries = this.verticalLines.GetValues(x);
			int found = -1;
			for (int i = 0; i < entries.GetSize(); i++)
			{
				int index = entries.Get(i);
				CutLine line = this.cutLines[index];
				if (line.EndY <= top || line.StartY >= bottom || line.Index != -1)
				{
					continue;
				}
				if (line.StartY < top)
				{
					CutLine upper = new CutLine(line.StartX, line.StartY, line.EndX, top);
					line.StartY = top;
					this.cutLines.Add(upper);
					entries.Add(this.cutLines.Count - 1);
				}
				if (line.EndY > bottom)
				{
					CutLine lower = new CutLine(line.StartX, bottom, line.EndX, line.EndY);
					line.EndY = bottom;
					this.cutLines.Add(lower);
					entries.Add(this.cutLines.Count - 1);
				}
				if (line.StartY == top && line.EndY == bottom)
				{
					line.Index = level;
					found = index;
					break;
				}
			}
			if (found != -1)
			{
				if (previousX == -1)
				{
					previousX = left;
				}
				CutLine cut = this.cutLines[found];
				this.AssignHorizontalLevel(level + 1, previousX, top, cut.StartX, bottom);
				previousX = cut.StartX;
			}
			x = this.verticalLines.CeilingKey(x + 1);
		}
		if (previousX != -1 && previousX < right)
		{
			this.AssignHorizontalLevel(level + 1, previousX, top, right, bottom);
		}
	}

	/// <summary>
	/// Returns the orientation of the first line in cutLines that spans the sheet, or false
	/// (horizontal) when none does.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool StartsWithVerticalCut()
	{
		foreach (CutLine line in this.cutLines)
		{
			if (line.SpansFull(this.GetSheetWidth(), this.GetSheetHeight()))
			{
				return line.IsVertical;
			}
		}
		return false;
	}

	/// <summary>
	/// After the level sort, any unassigned line comes first, so checking only cutLines[0] is
	/// enough to detect that some line got no level. The message carries the sheet size and line
	/// count.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CheckUnassignedLines()
	{
		if (this.cutLines.Count > 0 && this.cutLines[0].Index == -1)
		{
			this.errorMessage = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8686), this.GetSheetWidth(), this.GetSheetHeight(), this.cutLines.Count);
		}
	}

	/// <summary>
	/// rawLines must be filled first. An empty set leaves cutLines empty, and linear mode copies
	/// the lines without merging or levels.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildCutSequence()
	{
		this.cutLines.Clear();
		if (this.rawLines.Count == 0)
		{
			return;
		}
		if (this.isLinear)
		{
			this.cutLines.AddRange(this.rawLines);
			return;
		}
		this.IndexLines(this.rawLines);
		// Horizontal lines are merged first and so come before all vertical lines in cutLines. As
		// a result, StartsWithVerticalCut returns true only when no horizontal line spans the
		// sheet but a vertical one does.
		this.MergeLines(this.horizontalLines);
		this.MergeLines(this.verticalLines);
		// The level passes look lines up by position in cutLines, so the index is rebuilt over the
		// merged list.
		this.IndexLines(this.cutLines);
		// The first line in cutLines that SpansFull marks decides whether level 0 uses vertical or
		// horizontal cuts.
		if (this.StartsWithVerticalCut())
		{
			this.AssignVerticalLevel(0, 0, 0, this.GetSheetWidth(), this.GetSheetHeight());
		}
		else
		{
			this.AssignHorizontalLevel(0, 0, 0, this.GetSheetWidth(), this.GetSheetHeight());
		}
		this.cutLines.Sort(new Comparison<CutLine>(this.CompareLineLevel));
		this.CheckUnassignedLines();
	}

	/// <summary>
	/// Links the sorted lines into one chain in which each node is the first child of the one
	/// before it, and returns the head. An empty list gives null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CutLineNode BuildCutChain()
	{
		if (this.cutLines.Count == 0)
		{
			return null;
		}
		CutLineNode first = this.CreateCutNode(this.cutLines[0]);
		CutLineNode current = first;
		for (int i = 1; i < this.cutLines.Count; i++)
		{
			current.SetFirstChild(this.CreateCutNode(this.cutLines[i]));
			current = current.GetFirstChild();
		}
		return first;
	}

	/// <summary>
	/// Places the part's child across the current direction and its same-length part along it. With
	/// vertical set, the child goes to the right at x + width and the same-length part goes below
	/// at y + height; otherwise the two are swapped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PlaceNeighbours(SamePart part, int x, int y, int width, int height, bool vertical, ref int partNumber)
	{
		if (part.GetChild() != null)
		{
			if (vertical)
			{
				this.PlacePart(part, part.GetChild(), x + width, y, !vertical, ref partNumber);
			}
			else
			{
				this.PlacePart(part, part.GetChild(), x, y + height, !vertical, ref partNumber);
			}
		}
		if (part.GetSameLengthPart() != null)
		{
			if (vertical)
			{
				this.PlacePart(part, part.GetSameLengthPart(), x, y + height, vertical, ref partNumber);
			}
			else
			{
				this.PlacePart(part, part.GetSameLengthPart(), x + width, y, vertical, ref partNumber);
			}
		}
	}

	/// <summary>
	/// Returns how far a part may slide back under its parent's slanted end. The parent's end-angle
	/// offset (negated when flipped) and this angle's offset (negated when mirrored) must have the
	/// same sign, and the smaller size is used: offsets 12 and 8 give 8, while 12 and -8 give 0. A
	/// null parent or an angle below 1 gives 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetAngleShift(SamePart part, double angle, bool mirrored)
	{
		if (part == null)
		{
			return 0;
		}
		if (!(angle >= 1.0))
		{
			return 0;
		}
		PartRect info = this.parts[part.GetIndex()];
		int partShift = FentavanMathHelper.GetRoundedCotangentOffset(info.endAngle, this.crossSectionSteps);
		if (info.flipped)
		{
			partShift = -partShift;
		}
		int angleShift = FentavanMathHelper.GetRoundedCotangentOffset(angle, this.crossSectionSteps);
		if (mirrored)
		{
			angleShift = -angleShift;
		}
		if (Math.Sign(partShift) != Math.Sign(angleShift))
		{
			return 0;
		}
		return Math.Min(Math.Abs(partShift), Math.Abs(angleShift));
	}

	/// <summary>
	/// Extra width a saw of width sawWidth takes on a slanted cut, in grid steps. Angles above 90
	/// are folded to 180 minus the angle, and the slanted one of the two is used, or the smaller if
	/// both are. Example: width 4 at 30 degrees gives 4/0.5 - 4 = 4, divided by Multiple and
	/// rounded.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetSawAngleShift(SamePart part, double angle, double sawWidth)
	{
		if (part == null)
		{
			return 0;
		}
		if (!(angle >= 1.0))
		{
			return 0;
		}
		PartRect info = this.parts[part.GetIndex()];
		if (!(sawWidth > 0.0))
		{
			return 0;
		}
		double partAngle;
		if (info.endAngle > 90.0)
		{
			partAngle = 180.0 - info.endAngle;
		}
		else
		{
			partAngle = info.endAngle;
		}
		double cutAngle;
		if (angle > 90.0)
		{
			cutAngle = 180.0 - angle;
		}
		else
		{
			cutAngle = angle;
		}
		// When only one of the two folded angles passes IsSlantedAngle, that one is used; when both
		// pass, the smaller one is used, since it has the smaller sine and so the larger shift;
		// when neither passes there is no shift.
		if (!FentavanMathHelper.IsSlantedAngle(partAngle))
		{
			if (!FentavanMathHelper.IsSlantedAngle(cutAngle))
			{
				return 0;
			}
			partAngle = cutAngle;
		}
		else if (FentavanMathHelper.IsSlantedAngle(cutAngle))
		{
			partAngle = Math.Min(partAngle, cutAngle);
		}
		return (int)Math.Round((sawWidth / Math.Sin(partAngle * 3.141592653589793 / 180.0) - sawWidth) / this.Multiple);
	}

	/// <summary>
	/// Half of the slanted kerf growth from GetSawAngleShift, used to centre an angled line on its
	/// cut. Width 4 at 30 degrees with Multiple 1 gives (8 - 4) * 0.5 = 2. A zero saw width or a
	/// non-slanted angle gives 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetSawKerfShift(double angle, double sawWidth)
	{
		if (!(sawWidth > 0.0))
		{
			return 0;
		}
		if (!FentavanMathHelper.IsSlantedAngle(angle))
		{
			return 0;
		}
		if (angle > 90.0)
		{
			angle = 180.0 - angle;
		}
		return (int)Math.Round((sawWidth / Math.Sin(angle * 3.141592653589793 / 180.0) - sawWidth) * 0.5 / this.Multiple);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PlacePart(SamePart parent, SamePart part, int x, int y, bool vertical, ref int partNumber)
	{
		// A leaf is an offcut, not a part. Its neighbours are placed with their own counter
		// starting at 0, so offcuts never advance the caller's partNumber. For leaves the
		// same-length part is placed before the child.
		if (part.IsLeaf())
		{
			SamePartLeaf strip = (SamePartLeaf)part;
			this.AddOffcut(strip, x, y);
			int childNumber = 0;
			if (part.GetSameLengthPart() != null)
			{
				if (vertical)
				{
					this.PlacePart(part, part.GetSameLengthPart(), x, y + strip.GetWidth(), vertical, ref childNumber);
				}
				else
				{
					this.PlacePart(part, part.GetSameLengthPart(), x + strip.GetLength(), y, vertical, ref childNumber);
				}
			}
			if (part.GetChild() != null)
			{
				if (vertical)
				{
					this.PlacePart(part, part.GetChild(), x + strip.GetLength(), y, !vertical, ref childNumber);
				}
				else
				{
					this.PlacePart(part, part.GetChild(), x, y + strip.GetWidth(), !vertical, ref childNumber);
				}
			}
			return;
		}
		int partIndex = part.GetIndex();
		PartRect info = this.parts[partIndex];
		// The RectanglePart from remainingItems with the same index as the PartRect receives the
		// position; coordinates are grid steps times Multiple.
		RectanglePart placed = (RectanglePart)this.remainingItems.GetParts(partIndex);
		if (this.isLinear)
		{
			placed.flipped = part.IsRotated();
		}
		else
		{
			// The stored rotation is brought in line with rotatedParts, and then swapped again if
			// this placement is rotated.
			if (this.rotatedParts[partIndex] != placed.GetRotated())
			{
				placed.WidthAndHeightSwap();
			}
			if (part.IsRotated())
			{
				placed.WidthAndHeightSwap();
			}
		}
		// The part is moved left by the angle overlap with its parent minus the extra saw width.
		// Example: overlap 8 and saw shift 0 put a part at x=100 at 92, and its width for lines
		// and neighbours becomes info.width - 8.
		int sawShift = this.GetSawAngleShift(parent, placed.startAngle, this.SawRadius);
		int angleShift = this.GetAngleShift(parent, placed.startAngle, part.IsRotated()) - sawShift;
		placed.SetPartXPlusTrimLeft((double)(x - angleShift) * this.Multiple);
		placed.SetPartYPlusTrimTop((double)y * this.Multiple);
		if (placed.GetPartX() < 0.0)
		{
			sawShift = this.GetSawAngleShift(parent, placed.startAngle, this.SawRadius);
			angleShift = this.GetAngleShift(parent, placed.startAngle, part.IsRotated()) - sawShift;
			placed.SetPartXPlusTrimLeft((double)(x - angleShift) * this.Multiple);
		}
		// The stock index counts from firstLayoutIndex. partNumber is shared by reference across
		// the whole layout, so parts are numbered 0, 1, 2 in placement order.
		placed.SetStockIndex(this.layoutIndex + this.firstLayoutIndex);
		placed.placementNumber = partNumber;
		partNumber = partNumber + 1;
		info.placed = true;
		placed.SetPlaced(true);
		this.placedPartCount++;
		if (this.crossSectionSteps <= 0)
		{
			// With crossSectionSteps at 0 or below, parts get plain rectangle edges. Otherwise the two angled
			// edges are added.
			this.AddRectangleLines(x, y, info.width - angleShift, info.height);
		}
		else
		{
			this.AddAngledPartLines(x - angleShift, sawShift, info, part.IsRotated());
		}
		this.PlaceNeighbours(part, x, y, info.width - angleShift, info.height, vertical, ref partNumber);
	}

	/// <summary>
	/// Pre-order walk: this node, then its below subtree, then its beside subtree, each with this
	/// node's parts as parent. node.y is passed as the horizontal position and node.x as the
	/// vertical one, the same order AddStripLines uses.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PlacePartTree(SamePart parent, CutTreeNode node, ref int partNumber)
	{
		if (node == null)
		{
			return;
		}
		this.PlacePart(parent, node.pattern.parts, node.y, node.x, node.pattern.crosswise, ref partNumber);
		this.PlacePartTree(node.pattern.parts, node.below, ref partNumber);
		this.PlacePartTree(node.pattern.parts, node.beside, ref partNumber);
	}

	/// <summary>
	/// Records the offcut as a placed rectangle only when offcutItems is set, and its id is the
	/// list's part count read after adding. Its edges are added as cut lines in non-linear mode
	/// even when offcutItems is null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddOffcut(SamePartLeaf strip, int x, int y)
	{
		if (this.offcutItems != null)
		{
			RectanglePart offcut = new RectanglePart(strip.GetLength() * this.Multiple, strip.GetWidth() * this.Multiple);
			offcut.SetPartXPlusTrimLeft((double)x * this.Multiple);
			offcut.SetPartYPlusTrimTop((double)y * this.Multiple);
			offcut.SetStockIndex(this.layoutIndex + this.firstLayoutIndex);
			offcut.SetPlaced(true);
			offcut.startAngle = strip.Value;
			offcut.crossSection = (double)this.crossSectionSteps * this.Multiple;
			if (this.crossSectionSteps > 0)
			{
				// With crossSectionSteps above zero, the offcut is moved left by its slant offset so it lines
				// up with the angled cut.
				offcut.SetPartXPlusTrimLeft(offcut.GetPartX() - Math.Abs(FentavanMathHelper.GetRoundedCotangentOffset(offcut.startAngle, this.crossSectionSteps)) * this.Multiple);
			}
			this.offcutItems.AddPartToRemainingItem(offcut);
			offcut.SetPartId(this.offcutItems.GetPartCount().ToString());
		}
		if (!this.isLinear)
		{
			this.AddRectangleLines(x, y, strip.GetLength(), strip.GetWidth());
		}
	}

	/// <summary>
	/// A line with IsComplete is emitted with only a start point: X is scaled by Multiple, and the
	/// line's Value goes into start.Y unscaled. Any other line gets both end points scaled by
	/// Multiple.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CutLineNode CreateCutNode(CutLine line)
	{
		CutLineNode node = new CutLineNode();
		if (line.IsComplete)
		{
			node.start.X = line.StartX * this.Multiple;
			node.start.Y = line.Value;
			node.end.X = 0.0;
			node.end.Y = 0.0;
			node.kind = FentavanGEnum5.const_3;
		}
		else
		{
			node.start.X = line.StartX * this.Multiple;
			node.end.X = line.EndX * this.Multiple;
			node.start.Y = line.StartY * this.Multiple;
			node.end.Y = line.EndY * this.Multiple;
			node.kind = FentavanGEnum5.const_1;
		}
		return node;
	}

	/// <summary>
	/// Walks a part tree through child and same-length links and stops at leaves. Linear mode
	/// copies the rotation into flipped, while otherwise the PartRect is rotated only when its
	/// state differs from the tree's.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SyncPartRotation(SamePart part)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			return;
		}
		PartRect info = this.parts[part.GetIndex()];
		if (this.isLinear)
		{
			info.flipped = part.IsRotated();
		}
		else if (info.IsRotated() != part.IsRotated())
		{
			info.Rotate();
		}
		this.SyncPartRotation(part.GetChild());
		this.SyncPartRotation(part.GetSameLengthPart());
	}

	/// <summary>
	/// Follows the next chain of strips and recurses into each cross strip, syncing every strip's
	/// part tree.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SyncStripRotation(CuttingPattern strip)
	{
		while (strip != null)
		{
			this.SyncPartRotation(strip.parts);
			if (strip.GetCross() != null)
			{
				this.SyncStripRotation(strip.GetCross());
			}
			strip = strip.GetNext();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SyncAllRotations()
	{
		for (int i = 0; i < this.patterns.GetCount(); i++)
		{
			this.SyncStripRotation(this.patterns.GetItem(i));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateLayoutCount()
	{
		this.layoutCount = this.patterns.GetCount();
	}

	/// <summary>
	/// rawLines and lineKeys are cleared per layout, so lines of one sheet are never merged with
	/// those of another.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CutLineNode BuildLayoutCuts(CuttingPattern layout)
	{
		this.rawLines.Clear();
		this.lineKeys.Clear();
		CutTreeNode tree = this.cutTreeBuilder.Build(layout, false, 0, 0, 0);
		int partNumber = 0;
		this.PlacePartTree(null, tree, ref partNumber);
		this.BuildCutSequence();
		return this.BuildCutChain();
	}

	/// <summary>
	/// Returns a message when there are no remaining parts or no patterns, otherwise string.Empty,
	/// which PartCalcNest compares against.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string ValidateInput()
	{
		string result;
		if (this.remainingItems.GetPartCount() == 0)
		{
			result = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8928);
		}
		else
		{
			if (this.patterns.GetCount() == 0)
			{
				result = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(9008);
			}
			else
			{
				result = string.Empty;
			}
		}
		return result;
	}

	/// <summary>
	/// Size callback for the cut tree builder: true asks for a strip's length, false for its width.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetStripSize(CuttingPattern strip, bool width)
	{
		int result;
		if (!width)
		{
			result = this.GetNodeWidth(strip);
		}
		else
		{
			result = this.GetNodeLength(strip);
		}
		return result;
	}

	/// <summary>
	/// Same as GetStripSize for single parts, so a part node again reports the swapped PartRect
	/// sizes.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetPartSize(SamePart part, bool width)
	{
		int result;
		if (!width)
		{
			result = this.GetWidth(part);
		}
		else
		{
			result = this.GetLength(part);
		}
		return result;
	}

	/// <summary>
	/// True when the strip's own parts are a leaf and its next and cross strips, where present,
	/// also hold leaves; only one step along each link is checked. Null gives false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsOffcutStrip(CuttingPattern strip)
	{
		if (strip == null)
		{
			return false;
		}
		if (!strip.parts.IsLeaf())
		{
			return false;
		}
		if (strip.GetNext() != null)
		{
			if (!strip.GetNext().parts.IsLeaf())
			{
				return false;
			}
		}
		if (strip.GetCross() == null)
		{
			return true;
		}
		return strip.GetCross().parts.IsLeaf();
	}

	/// <summary>
	/// True when the box's far corner falls exactly on the sheet's far corner.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ReachesSheetCorner(int x, int y, int width, int height)
	{
		return x + width == this.GetSheetWidth() && y + height == this.GetSheetHeight();
	}

	/// <summary>
	/// Records an offcut tree in which every child and same-length link is assumed to be a leaf.
	/// With vertical set, a child goes right by the strip's length and a same-length strip goes
	/// down by its width; otherwise the two are swapped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddOffcutTree(SamePartLeaf strip, int x, int y, bool vertical)
	{
		if (strip == null)
		{
			return;
		}
		this.AddOffcut(strip, x, y);
		if (vertical)
		{
			if (strip.GetChild() != null)
			{
				this.AddOffcutTree((SamePartLeaf)strip.GetChild(), x + strip.GetLength(), y, !vertical);
			}
			if (strip.GetSameLengthPart() != null)
			{
				this.AddOffcutTree((SamePartLeaf)strip.GetSameLengthPart(), x, y + strip.GetWidth(), vertical);
			}
		}
		else
		{
			if (strip.GetChild() != null)
			{
				this.AddOffcutTree((SamePartLeaf)strip.GetChild(), x, y + strip.GetWidth(), !vertical);
			}
			if (strip.GetSameLengthPart() != null)
			{
				this.AddOffcutTree((SamePartLeaf)strip.GetSameLengthPart(), x + strip.GetLength(), y, vertical);
			}
		}
	}

	/// <summary>
	/// Adds each node's rectangle and the offcut strips hanging off it, then recurses below and
	/// beside. When closeEdges is set and an offcut reaches the sheet's far corner, one extra line
	/// is added from the node's corner to the sheet edge, since that offcut's own edge there lies
	/// on the border and is dropped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddStripLines(CutTreeNode node, bool closeEdges)
	{
		if (node == null)
		{
			return;
		}
		this.AddRectangleLines(node.y, node.x, node.width, node.height);
		CuttingPattern strip = node.pattern;
		if (this.IsOffcutStrip(strip.GetCross()))
		{
			SamePartLeaf offcut = (SamePartLeaf)strip.GetCross().parts;
			if (strip.crosswise)
			{
				this.AddOffcutTree(offcut, node.y, node.GetRight(), strip.crosswise);
				if (closeEdges && this.ReachesSheetCorner(node.y, node.GetRight(), offcut.GetLength(), offcut.GetWidth()))
				{
					this.AddLine(node.GetBottom(), node.GetRight(), node.GetBottom(), this.GetSheetHeight());
				}
			}
			else
			{
				this.AddOffcutTree(offcut, node.GetBottom(), node.x, strip.crosswise);
				if (closeEdges && this.ReachesSheetCorner(node.GetBottom(), node.x, offcut.GetLength(), offcut.GetWidth()))
				{
					this.AddLine(node.GetBottom(), node.GetRight(), this.GetSheetWidth(), node.GetRight());
				}
			}
		}
		if (this.IsOffcutStrip(strip.GetNext()))
		{
			SamePartLeaf offcut = (SamePartLeaf)strip.GetNext().parts;
			if (strip.crosswise)
			{
				this.AddOffcutTree(offcut, node.GetBottom(), node.x, strip.crosswise);
				if (closeEdges && this.ReachesSheetCorner(node.GetBottom(), node.x, offcut.GetLength(), offcut.GetWidth()))
				{
					this.AddLine(node.GetBottom(), node.GetRight(), this.GetSheetWidth(), node.GetRight());
				}
			}
			else
			{
				this.AddOffcutTree(offcut, node.y, node.GetRight(), strip.crosswise);
				if (closeEdges && this.ReachesSheetCorner(node.y, node.GetRight(), offcut.GetLength(), offcut.GetWidth()))
				{
					this.AddLine(node.GetBottom(), node.GetRight(), node.GetBottom(), this.GetSheetHeight());
				}
			}
		}
		this.AddStripLines(node.below, closeEdges);
		this.AddStripLines(node.beside, closeEdges);
	}

	/// <summary>
	/// Entry point for nesting: returns an empty string on success or the first error message. Each
	/// layout is handled in turn, and the loop stops at the first layout that sets errorMessage.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string PartCalcNest()
	{
		this.placedPartCount = 0;
		this.errorMessage = this.ValidateInput();
		if (this.errorMessage != string.Empty)
		{
			return this.errorMessage;
		}
		this.cutResult.SetSkipMarked(false);
		this.cutResult.multiple = this.Multiple;
		this.SyncAllRotations();
		this.UpdateLayoutCount();
		// The builder's size callbacks must be set before BuildLayoutCuts calls Build.
		this.cutTreeBuilder.SizeProvider = new FentavanGDelegate1(this.GetStripSize);
		this.cutTreeBuilder.Callback = new FentavanGDelegate0(this.GetPartSize);
		this.layoutIndex = 0;
		while (this.layoutIndex < this.layoutCount)
		{
			CutLineNode sheetNode = this.cutResult.GetItem(this.firstLayoutIndex + this.layoutIndex);
			int index = this.layoutIndex;
			if (this.patterns.GetCount() > index)
			{
				CutLineNode cutChain = this.BuildLayoutCuts(this.patterns.GetItem(index));
				// The layout's cut chain is hung under the end of the sheet node's existing
				// first-child chain, after any nodes already there.
				sheetNode.GetFirstChainEnd().SetFirstChild(cutChain);
			}
			if (!string.IsNullOrEmpty(this.errorMessage))
			{
				return this.errorMessage;
			}
			this.layoutIndex++;
		}
		return this.errorMessage;
	}

	/// <summary>
	/// Builds the leveled cut lines for a given cut tree and sheet size without placing parts.
	/// offcutItems is set to null, which makes AddOffcut add only lines, and it stays null
	/// afterwards. The bool argument turns on the extra corner lines in AddStripLines.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string BuildCutLines(CutTreeNode gclass87_0, int int_9, int int_10, bool bool_1)
	{
		this.errorMessage = string.Empty;
		this.SetSheetWidth(int_9);
		this.SetSheetHeight(int_10);
		this.offcutItems = null;
		this.rawLines.Clear();
		this.lineKeys.Clear();
		this.AddStripLines(gclass87_0, bool_1);
		this.BuildCutSequence();
		// The index is built again because the level pass added split lines to cutLines. Callers
		// read the index through GetHorizontalLines and GetVerticalLines.
		this.IndexLines(this.cutLines);
		return this.errorMessage;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPlacedPartCount()
	{
		return this.placedPartCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<CutLine> GetCutLines()
	{
		return this.cutLines;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntKeyIndex GetHorizontalLines()
	{
		return this.horizontalLines;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntKeyIndex GetVerticalLines()
	{
		return this.verticalLines;
	}

	/// <summary>
	/// Lines as collected, before merging; AddLine and AddAngleLine append here.
	/// </summary>
	private List<CutLine> rawLines;

	/// <summary>
	/// Key from coordinates (or x and angle) to the line's position in rawLines, so duplicates are
	/// skipped.
	/// </summary>
	private Dictionary<string, int> lineKeys;

	/// <summary>
	/// Merged and leveled cut lines. The level passes append split pieces here, and GetCutLines
	/// returns this list itself.
	/// </summary>
	private List<CutLine> cutLines;

	/// <summary>
	/// Multi-valued index from coordinate to list positions, pointing into the list last given to
	/// IndexLines.
	/// </summary>
	private IntKeyIndex horizontalLines;

	private IntKeyIndex verticalLines;

	/// <summary>
	/// Layout being processed; added to firstLayoutIndex for the stock index and the cutResult
	/// item.
	/// </summary>
	private int layoutIndex;

	private int placedPartCount;

	private int layoutCount;

	private string errorMessage;

	protected CutTreeBuilder cutTreeBuilder;

	public CutResult cutResult;

	public FentavanRemainingItemList remainingItems;

	public FentavanRemainingItemList offcutItems;

	/// <summary>
	/// Scale from the integer grid to output units, applied to positions, sizes and saw shifts.
	/// </summary>
	public double Multiple;

	/// <summary>
	/// Stored rotation per part index; PlacePart swaps a part's sides when its RectanglePart
	/// differs from this.
	/// </summary>
	public BitArray rotatedParts;

	public int firstLayoutIndex;

	/// <summary>
	/// Slant steps for angled ends; 0 or below gives plain rectangular part edges.
	/// </summary>
	public int crossSectionSteps;

	/// <summary>
	/// Passed as the saw width to the kerf shift formulas; 0 or below turns those shifts off.
	/// </summary>
	public double SawRadius;

	/// <summary>
	/// Linear mode skips side swapping and merging, and uses the collected lines in the order they
	/// were added.
	/// </summary>
	public bool isLinear;
}
