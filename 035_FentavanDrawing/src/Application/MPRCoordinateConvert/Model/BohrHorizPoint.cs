/*
 * A BohrPoint whose constructor sets PointType to BohrHoriz; X, Y and Direction keep their
 * defaults.
 */
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class BohrHorizPoint : BohrPoint
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BohrHorizPoint()
    {
      this.PointType = Pointinfo.PointType.BohrHoriz;
    }
    }
}
