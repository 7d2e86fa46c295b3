using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

/// <summary>
/// Part rectangle: x/y are the position and width/height the size. rotated tracks whether
/// the size is currently swapped.
/// </summary>
[ComVisible(false)]
public sealed class PartRect
{
    private bool rotated;

    private bool marked;

    public int x;

    public int y;

    public int width;

    public int height;

    public bool placed;

    public double startAngle;

    public double endAngle;

    public bool flipped;

    public bool belowMinArea;

    /// <summary>
    /// An unplaced, unrotated part of the given size in grid cells, at the origin.
    /// </summary>
    public PartRect(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    /// <summary>
    /// Puts the part back at the origin and, if rotated, swaps the size back, so it always ends
    /// unrotated.
    /// </summary>
    public void Reset()
    {
        x = 0;
        y = 0;
        placed = false;
        if (rotated)
        {
            Rotate();
        }
    }

    /// <summary>
    /// Swaps width and height and flips rotated. Two calls restore the original size and flag.
    /// </summary>
    public void Rotate()
    {
        int num = width;
        width = height;
        height = num;
        rotated = !rotated;
    }

    public void CopyFrom(PartRect gclass74_0)
    {
        x = gclass74_0.x;
        y = gclass74_0.y;
        width = gclass74_0.width;
        height = gclass74_0.height;
        placed = gclass74_0.placed;
        startAngle = gclass74_0.startAngle;
        endAngle = gclass74_0.endAngle;
        flipped = gclass74_0.flipped;
        belowMinArea = gclass74_0.belowMinArea;
        // The private flags are read through their getters so the copy keeps the same rotation and
        // mark state.
        rotated = gclass74_0.IsRotated();
        marked = gclass74_0.IsMarked();
    }

    public bool IsRotated()
    {
        return rotated;
    }

    public long GetArea()
    {
        // Widening to long before multiplying keeps large areas exact. For example, 50000 * 50000
        // = 2,500,000,000, which is past int.MaxValue.
        return (long)width * height;
    }

    public bool IsMarked()
    {
        return marked;
    }

    public void SetMarked(bool bool_5)
    {
        marked = bool_5;
    }

    /// <summary>
    /// Far edge, position plus size. This stays int, so very large values wrap.
    /// </summary>
    public int GetRight()
    {
        return x + width;
    }

    public int GetBottom()
    {
        return y + height;
    }
}
