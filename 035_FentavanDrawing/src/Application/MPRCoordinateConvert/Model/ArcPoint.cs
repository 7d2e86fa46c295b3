using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using ScRmf4gOveZrDJrVAxj;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    /// <summary>
    /// An arc contour point, tagged KA. The index overload also records its position.
    /// </summary>
    internal class ArcPoint : WyuNZJgj4eEmYaheQY0
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArcPoint()
    {
      this.WMRhY5cnW6 = Pointinfo.PointType.KA;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArcPoint(int index)
    {
      this.WMRhY5cnW6 = Pointinfo.PointType.KA;
      this.l73q1fgxRa = index;
    }
    }
}
