using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

/// <summary>
/// Part rectangle: int_0/int_1 are the position and int_2/int_3 the size. rotated tracks whether
/// the size is currently swapped.
/// </summary>
[ComVisible(false)]
public sealed class PartRect
{
    private bool rotated;

    private bool marked;

    public int int_0;

    public int int_1;

    public int int_2;

    public int int_3;

    public bool bool_2;

    public double double_0;

    public double double_1;

    public bool bool_3;

    public bool bool_4;

    /// <summary>
    /// An unplaced, unrotated part of the given size in grid cells, at the origin.
    /// </summary>
    public PartRect(int width, int height)
    {
        int_2 = width;
        int_3 = height;
    }

    /// <summary>
    /// Puts the part back at the origin and, if rotated, swaps the size back, so it always ends
    /// unrotated.
    /// </summary>
    public void method_0()
    {
        int_0 = 0;
        int_1 = 0;
        bool_2 = false;
        if (rotated)
        {
            method_1();
        }
    }

    /// <summary>
    /// Swaps width and height and flips rotated. Two calls restore the original size and flag.
    /// </summary>
    public void method_1()
    {
        int num = int_2;
        int_2 = int_3;
        int_3 = num;
        rotated = !rotated;
    }

    public void method_2(PartRect gclass74_0)
    {
        int_0 = gclass74_0.int_0;
        int_1 = gclass74_0.int_1;
        int_2 = gclass74_0.int_2;
        int_3 = gclass74_0.int_3;
        bool_2 = gclass74_0.bool_2;
        double_0 = gclass74_0.double_0;
        double_1 = gclass74_0.double_1;
        bool_3 = gclass74_0.bool_3;
        bool_4 = gclass74_0.bool_4;
        // The private flags are read through their getters so the copy keeps the same rotation and
        // mark state.
        rotated = gclass74_0.method_3();
        marked = gclass74_0.method_5();
    }

    public bool method_3()
    {
        return rotated;
    }

    public long method_4()
    {
        // Widening to long before multiplying keeps large areas exact. For example, 50000 * 50000
        // = 2,500,000,000, which is past int.MaxValue.
        return (long)int_2 * int_3;
    }

    public bool method_5()
    {
        return marked;
    }

    public void method_6(bool bool_5)
    {
        marked = bool_5;
    }

    /// <summary>
    /// Far edge, position plus size. This stays int, so very large values wrap.
    /// </summary>
    public int method_7()
    {
        return int_0 + int_2;
    }

    public int method_8()
    {
        return int_1 + int_3;
    }
}
