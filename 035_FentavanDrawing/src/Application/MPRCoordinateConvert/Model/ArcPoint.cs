/*
 * Marks an arc point: both constructors set Type to KA, and the second also stores Index.
 */
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using Fentavan.Drawing.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class ArcPoint : PointInfo
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArcPoint()
    {
      this.Type = Pointinfo.PointType.KA;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArcPoint(int index)
    {
      this.Type = Pointinfo.PointType.KA;
      this.Index = index;
    }
    }
}
