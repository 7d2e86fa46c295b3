/*
 * Marks a line point: both constructors set Type to KL, and the second also stores the given
 * Index.
 */
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using Fentavan.Drawing.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class LinePoint : PointInfo
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LinePoint()
    {
      this.Type = Pointinfo.PointType.KL;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LinePoint(int index)
    {
      this.Type = Pointinfo.PointType.KL;
      this.Index = index;
    }
    }
}
