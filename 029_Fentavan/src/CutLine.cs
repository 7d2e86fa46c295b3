/*
 * Stores a straight horizontal or vertical segment on an integer grid, with its start and end kept
 * in ascending order on each axis. An angled cut is a vertical segment with zero Y extent whose
 * angle is kept in Value. TryExtend grows a segment along its own axis, and SpansFull tests
 * whether it covers the whole width or height. Setting IsComplete stops any further extension, and
 * SpansFull then reports the segment as full.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class CutLine
{
    public int StartX;

    public int EndX;

    public int StartY;

    public int EndY;

    public bool IsVertical;

    public double Value;

    public bool IsComplete;

    public int Index;

    /// <summary>A straight segment between two points; its start is the smaller end.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CutLine(int x1, int y1, int x2, int y2)
    {
        // A segment counts as vertical only when both X values are equal, so a single point is
        // also vertical; each axis is then sorted on its own, e.g. (5,9)-(5,2) gives vertical
        // 5..5, Y 2..9.
        IsVertical = x1 == x2;
        StartX = x1 < x2 ? x1 : x2;
        EndX = x1 < x2 ? x2 : x1;
        StartY = y1 < y2 ? y1 : y2;
        EndY = y1 < y2 ? y2 : y1;
    }

    /// <summary>An angled cut through x: it is placed at x and carries its angle as its value.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CutLine(int x, double angle)
    {
        // StartY and EndY keep their default 0, so GetLength on such a cut returns 0.
        StartX = x;
        EndX = x;
        IsVertical = true;
        Value = angle;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool TryExtend(CutLine other)
    {
        if (IsComplete)
        {
            return false;
        }
        if (IsVertical != other.IsVertical)
        {
            return false;
        }
        // Only the end moves, never the start, and the other line's position across the axis is
        // not checked.
        if (IsVertical)
        {
            // The other segment begins past this end, so nothing changes and the result is just
            // the comparison of the two ends, e.g. 0..5 against 6..8 gives 5 >= 8, false.
            if (EndY < other.StartY)
            {
                return EndY >= other.EndY;
            }
            // The segments touch or overlap, so this end grows to the farther end, e.g. 0..5 with
            // 5..8 becomes 0..8.
            if (EndY < other.EndY)
            {
                EndY = other.EndY;
            }
            return true;
        }
        if (EndX < other.StartX)
        {
            return EndX >= other.EndX;
        }
        if (EndX < other.EndX)
        {
            EndX = other.EndX;
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool SpansFull(int width, int height)
    {
        if (IsComplete)
        {
            return true;
        }
        // Full coverage needs an exact match from 0 to the bound; a segment that runs past the
        // bound does not count.
        if (IsVertical)
        {
            if (StartY != 0)
            {
                return false;
            }
            return EndY == height;
        }
        if (StartX != 0)
        {
            return false;
        }
        return EndX == width;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetLength()
    {
        if (IsVertical)
        {
            return EndY - StartY;
        }
        return EndX - StartX;
    }
}
