using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using ScRmf4gOveZrDJrVAxj;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    /// <summary>
    /// A part contour point, tagged KP_Part. The index overload also records its position.
    /// </summary>
    internal class PartPoint : WyuNZJgj4eEmYaheQY0
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PartPoint()
    {
      this.WMRhY5cnW6 = Pointinfo.PointType.KP_Part;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PartPoint(int index)
    {
      this.WMRhY5cnW6 = Pointinfo.PointType.KP_Part;
      this.l73q1fgxRa = index;
    }
    }
}
