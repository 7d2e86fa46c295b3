/*
 * Double-precision counterpart of PartRectangle: a mutable struct whose right and bottom edges are
 * summed from position and size on each call.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 双精度的矩形
/// </summary>
[ComVisible(false)]
public struct RectangleD
{
    public double X;

    public double Y;

    public double Width;

    public double Height;

    public RectangleD(double x, double y, double width, double height)
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    /// <summary>
    /// 右边界
    /// </summary>
    public double GetRight()
    {
        return X + Width;
    }

    /// <summary>
    /// 下边界
    /// </summary>
    public double GetBottom()
    {
        // Y 1.5 and height 2 give 3.5.
        return Y + Height;
    }
}
