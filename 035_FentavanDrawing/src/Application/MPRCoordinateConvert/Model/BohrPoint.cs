/*
 * Holds a hole position, a direction string and a point kind, and can step the direction through a
 * fixed four-value cycle.
 */
using System;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class BohrPoint
    {
        public Decimal X;
        public Decimal Y;
        public string Direction;
        public Pointinfo.PointType PointType;
        [MethodImpl(MethodImplOptions.NoInlining)]
    public void RotateDirection()
    {
      // Each call advances one step in the cycle 7960 → 7978 → 8014 → 7996 → 7960 (by lookup key).
      // The else-if chain stops a value from moving twice in one call. Any other value, null
      // included, is left unchanged.
      if (Direction == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7960))
        Direction = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7978);
      else if (Direction == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7996))
        Direction = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7960);
      else if (Direction == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8014))
        Direction = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7996);
      else if (Direction == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7978))
        Direction = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8014);
    }
    }
}
