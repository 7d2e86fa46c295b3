/*
 * Collects PointInfo entries under a numeric group id. Both constructors create an empty Points
 * list, and the parameterless one leaves GroupId at 0.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using Fentavan.Drawing.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class PointGroup
    {
        public List<PointInfo> Points;
        public int GroupId;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PointGroup()
    {
      this.Points = new List<PointInfo>();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PointGroup(int groupId)
    {
      this.Points = new List<PointInfo>();
      this.GroupId = groupId;
    }
    }
}
