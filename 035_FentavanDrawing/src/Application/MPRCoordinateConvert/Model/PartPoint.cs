/*
 * Marks a part point: both constructors set Type to KP_Part, and the second also records Index.
 */
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using Fentavan.Drawing.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class PartPoint : PointInfo
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PartPoint()
    {
      this.Type = Pointinfo.PointType.KP_Part;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PartPoint(int index)
    {
      this.Type = Pointinfo.PointType.KP_Part;
      this.Index = index;
    }
    }
}
