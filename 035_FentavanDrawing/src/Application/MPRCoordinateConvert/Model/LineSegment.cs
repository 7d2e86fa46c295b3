/*
 * A straight segment between two float points that works out its length and whether it runs mostly
 * horizontally or vertically.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Model
{
    internal class LineSegment
    {
        public Decimal Length;
        public PointF StartPoint;
        public PointF EndPoint;
        public LineSegment.LineDirection Direction;

    /// <summary>
    /// Call after setting StartPoint and EndPoint; until then Length is 0 and Direction is None.
    /// Ties go to Vertical: (0,0)→(3,3) and a zero-length segment are Vertical, while (0,0)→(4,3)
    /// gives Length 5 and Horizontal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Calculate()
    {
      this.Length = (Decimal) Math.Sqrt(Math.Pow((double) (this.StartPoint.X - this.EndPoint.X), 2.0) + Math.Pow((double) (this.StartPoint.Y - this.EndPoint.Y), 2.0));
      Decimal deltaX = (Decimal) Math.Abs(this.EndPoint.X - this.StartPoint.X);
      Decimal deltaY = (Decimal) Math.Abs(this.EndPoint.Y - this.StartPoint.Y);
      if (deltaX > deltaY)
        this.Direction = LineSegment.LineDirection.Horizontal;
      else
        this.Direction = LineSegment.LineDirection.Vertical;
    }

        public enum LineDirection
        {
            None,
            Horizontal,
            Vertical,
        }
    }
}
