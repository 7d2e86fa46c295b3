/*
 * A BohrPoint whose constructor sets PointType to BohrVert; X, Y and Direction keep their
 * defaults.
 */
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class BohrVertPoint : BohrPoint
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BohrVertPoint()
    {
      this.PointType = Pointinfo.PointType.BohrVert;
    }
    }
}
