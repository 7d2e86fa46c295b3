using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using ScRmf4gOveZrDJrVAxj;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    /// <summary>
    /// Contour points collected under one group id. The list is never null after construction.
    /// </summary>
    internal class PointGroup
    {
        public List<WyuNZJgj4eEmYaheQY0> Points;
        public int GroupId;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PointGroup()
    {
      this.Points = new List<WyuNZJgj4eEmYaheQY0>();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PointGroup(int groupId)
    {
      this.Points = new List<WyuNZJgj4eEmYaheQY0>();
      this.GroupId = groupId;
    }
    }
}
