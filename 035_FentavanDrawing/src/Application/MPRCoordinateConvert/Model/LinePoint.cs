using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using ScRmf4gOveZrDJrVAxj;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    /// <summary>
    /// A line contour point, tagged KL. The index overload also records its position.
    /// </summary>
    internal class LinePoint : WyuNZJgj4eEmYaheQY0
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LinePoint()
    {
      this.WMRhY5cnW6 = Pointinfo.PointType.KL;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LinePoint(int index)
    {
      this.WMRhY5cnW6 = Pointinfo.PointType.KL;
      this.l73q1fgxRa = index;
    }
    }
}
