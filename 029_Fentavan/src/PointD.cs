/*
 * Stores an X/Y coordinate pair in doubles as a mutable value type.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 双精度的坐标
/// </summary>
[ComVisible(false)]
public struct PointD
{
    public double X;

    public double Y;

    public PointD(double x, double y)
    {
        X = x;
        Y = y;
    }
}
