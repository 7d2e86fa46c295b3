using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// A straight cut segment. Only the end coordinate on its own axis is grown by TryExtend; the start
/// is never moved.
/// </summary>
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
        if (IsVertical)
        {
            // When this segment ends before the other begins, the two are disjoint and nothing is
            // merged; the return is then true only if EndY is also past other.EndY.
            if (EndY < other.StartY)
            {
                return EndY >= other.EndY;
            }
            // Overlapping or touching segments merge by taking the farther end, so a contained
            // segment leaves this one unchanged but still counts as merged.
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
        if (IsVertical)
        {
            // A full span must run from 0 to exactly the panel height; overshoot counts as not
            // full.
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
