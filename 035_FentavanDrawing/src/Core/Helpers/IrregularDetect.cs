/*
 * Decides whether the part in an mpr file is irregular. It loads the part's contours and takes the
 * one with the largest bounding box as the outer outline. It returns false unless that outline has
 * four elements. Otherwise it adds every other contour to a CollisionDetect built on the outline
 * and returns that detector's verdict.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Helpers;

/// <summary>
/// 不规则零件检测帮助类
/// </summary>
public class IrregularDetect
{
    /// <summary>
    /// 检查是否为不规则零件
    /// </summary>
    /// <param name="mprFilePath">mpr文件路径</param>
    /// <param name="definition">
    /// 扫描的精度,默认为5级。
    /// </param>
    /// <returns>是 true 不是 false</returns>    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsIrregularStock(string mprFilePath, int definition = 5)
        {
        try
        {
            var mpr = new MPR2PartModel(mprFilePath);
            // Contours are ranked by bounding-box area, not enclosed area: for example, X 0–600 by
            // Y 0–400 scores 240000.
            var contours = mpr.GetContours();
            //面积最大的为最外部轮廓
            List<Contour> outT = contours.Select(a => new
            {
                Area = (a.Max(d => Math.Max(d.StartX, d.EndX)) - a.Min(d => Math.Min(d.StartX, d.EndX))) *
                       (a.Max(d => Math.Max(d.StartY, d.EndY)) - a.Min(d => Math.Min(d.StartY, d.EndY))),
                Contour = a
            }).OrderByDescending(a => a.Area).Select(a => a.Contour).FirstOrDefault();
            // Null means the file yielded no contours.
            if (outT == null || outT.Count != 4) //如果面积最大的轮廓不是4边形
            {
                return false;
            }
            // 判断程序加工范围是否超出轮廓        
            contours.Remove(outT);

            // The outline was removed above, so it is not checked against itself.
            CollisionDetect collisionDetect = new CollisionDetect(outT, definition);
            foreach (var t in contours)
            {
                collisionDetect.AddMachining(t);
            }

            return collisionDetect.IsIrr();
        }
        catch (Exception)
        {
            // Rethrowing passes load or parse errors to the caller with their stack trace.
            throw;
        }
    }
}
