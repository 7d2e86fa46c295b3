/*
 * Holds a part's integer rectangle as a mutable struct. Its right and bottom edges are not stored:
 * each call computes them from position plus size, so they follow any change to the fields.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 零件的矩形区域
/// </summary>
[ComVisible(false)]
public struct PartRectangle
{
    public int PartX;

    public int PartY;

    public int PartWidth;

    public int PartHeight;

    public PartRectangle(int partX, int partY, int partWidth, int partHeight)
    {
        PartX = partX;
        PartY = partY;
        PartWidth = partWidth;
        PartHeight = partHeight;
    }

    /// <summary>
    /// 右边界
    /// </summary>
    public int GetRight()
    {
        // X 2 and width 3 give 5.
        return PartX + PartWidth;
    }

    /// <summary>
    /// 下边界
    /// </summary>
    public int GetBottom()
    {
        return PartY + PartHeight;
    }
}
