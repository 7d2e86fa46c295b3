/*
 * Static, stateless geometry for point conversion. It rotates points about a centre and gives sine
 * and cosine in degrees. It recovers an arc's centre from its endpoints, radius, turn direction
 * and arcType, and derives start and sweep angles from the centre held in Param1 and Param2. It
 * also sorts points into quadrants around a centre. Rotations use the standard matrix, so a
 * positive angle turns +X toward +Y.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Application.MPRCoordinateConvert.Constant;
using Fentavan.Drawing.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Tool
{
    internal class CalculatorTool
    {
    /// <summary>
    /// Rotates (x, y) about the centre by angle degrees and rounds both results to two decimals
    /// (decimal Math.Round, midpoints to even). Example: (1, 0) about (0, 0) by 90 gives cos 0 and
    /// sin 1, so the result is (0, 1).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Tuple<Decimal, Decimal> RotatePoint(Decimal x, Decimal y, Decimal centerX, Decimal centerY, Decimal angle)
    {
      Decimal rotatedX = (x - centerX) * (Decimal) CalculatorTool.CosDegrees((double) angle) - (y - centerY) * (Decimal) CalculatorTool.SinDegrees((double) angle) + centerX;
      Decimal rotatedY = (x - centerX) * (Decimal) CalculatorTool.SinDegrees((double) angle) + (y - centerY) * (Decimal) CalculatorTool.CosDegrees((double) angle) + centerY;
      return new Tuple<Decimal, Decimal>(Math.Round(rotatedX, 2), Math.Round(rotatedY, 2));
    }

    /// <summary>
    /// Float counterpart of the decimal overload: the same formula in double, with no rounding of
    /// the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PointF RotatePoint(PointF point, PointF center, double angle)
    {
      return new PointF()
      {
        X = (float) (((double) point.X - (double) center.X) * CalculatorTool.CosDegrees(angle) - ((double) point.Y - (double) center.Y) * CalculatorTool.SinDegrees(angle) + (double) center.X),
        Y = (float) (((double) point.X - (double) center.X) * CalculatorTool.SinDegrees(angle) + ((double) point.Y - (double) center.Y) * CalculatorTool.CosDegrees(angle) + (double) center.Y)
      };
    }

    /// <summary>
    /// Rounding to 15 places clears the tiny residue at multiples of 90 degrees. For example, sin
    /// 180 is about 1.2e-16 in double and becomes 0, so quarter turns give clean values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double SinDegrees(double angle)
    {
      return Math.Round(Math.Sin(angle * Math.PI / 180.0), 15);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double CosDegrees(double angle)
    {
      return Math.Round(Math.Cos(angle * Math.PI / 180.0), 15);
    }

    /// <summary>
    /// Returns the centre of the circle of this radius through both endpoints. It first finds the
    /// two candidate centres on the chord's perpendicular bisector, then picks one by chord
    /// direction, turn direction and arcType.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Tuple<Decimal, Decimal> GetArcCenter(Decimal startX, Decimal startY, Decimal endX, Decimal endY, Decimal radius, Pointinfo.ClockDirection direction, Pointinfo.ArcType arcType)
    {
      // Coincident endpoints or a non-positive radius have no centre to find; the start point
      // comes back unrounded.
      if (startX == endX && startY == endY || radius <= Decimal.Zero)
        return new Tuple<Decimal, Decimal>(startX, startY);
      Decimal offset = new Decimal();
      Decimal factor = new Decimal();
      Decimal quadraticA = new Decimal();
      Decimal quadraticB = new Decimal();
      Decimal quadraticC = new Decimal();
      Decimal firstCenterY = new Decimal();
      Decimal firstCenterX = new Decimal();
      Decimal secondCenterX = new Decimal();
      Decimal secondCenterY = new Decimal();
      // Fallback result: when direction is None, no branch below matches and the start point stays
      // the centre. For a horizontal chord only Y stays.
      Decimal centerX = startX;
      Decimal centerY = startY;
      // A vertical chord keeps both centres on the chord's perpendicular bisector, which is
      // horizontal. It gives centre x = startX ± sqrt(r² − (half chord)²). A radius shorter than
      // half the chord, as rounding can leave it for a half circle, counts as half the chord.
      if (startX == endX)
      {
        offset = Math.Abs((startY - endY) / new Decimal(2));
        factor = (Decimal) Math.Sqrt(Math.Max(0.0, Math.Pow((double) radius, 2.0) - Math.Pow((double) offset, 2.0)));
        firstCenterX = startX - factor;
        secondCenterX = startX + factor;
        firstCenterY = secondCenterY = (startY + endY) / new Decimal(2);
      }
      else
      {
        // Points equidistant from both endpoints satisfy x = offset − factor·y, where offset =
        // (endX² − startX² + endY² − startY²) / (2(endX − startX)) and factor is the chord's
        // slope. The squares are taken in double.
        offset = (Decimal) (Math.Pow((double) endX, 2.0) - Math.Pow((double) startX, 2.0) + Math.Pow((double) endY, 2.0) - Math.Pow((double) startY, 2.0)) / new Decimal(2) / (endX - startX);
        factor = (endY - startY) / (endX - startX);
        // Putting that line into (x − startX)² + (y − startY)² = r² gives A·y² + B·y + C = 0.
        // Example: start (0,0), end (2,0), r 2 gives offset 1, factor 0, A 1, B 0, C −3, so Y =
        // ±1.732 and X = 1.
        quadraticA = Decimal.One + (Decimal) Math.Pow((double) factor, 2.0);
        quadraticB = new Decimal(2) * (startX - offset) * factor - new Decimal(2) * startY;
        quadraticC = (Decimal) Math.Pow((double) (startX - offset), 2.0) + (Decimal) Math.Pow((double) startY, 2.0) - (Decimal) Math.Pow((double) radius, 2.0);
        // A negative discriminant, from a radius under half the chord, is clamped to zero, so both
        // roots collapse onto the chord midpoint instead of failing.
        firstCenterY = (-quadraticB + (Decimal) Math.Sqrt(Math.Max(0.0, (double) (quadraticB * quadraticB - new Decimal(4) * quadraticA * quadraticC)))) / new Decimal(2) / quadraticA;
        firstCenterX = offset - factor * firstCenterY;
        secondCenterY = (-quadraticB - (Decimal) Math.Sqrt(Math.Max(0.0, (double) (quadraticB * quadraticB - new Decimal(4) * quadraticA * quadraticC)))) / new Decimal(2) / quadraticA;
        secondCenterX = offset - factor * secondCenterY;
      }
      // Horizontal chord: both candidates share X. Moving +X clockwise or −X anticlockwise,
      // Inferior_Arc takes the lower Y and Major_Arc the higher; the other pairs reverse this. In
      // the example above, clockwise Inferior_Arc gives (1, −1.73).
      if (startY == endY)
      {
        if (startX < endX && direction == Pointinfo.ClockDirection.ClockWise || startX > endX && direction == Pointinfo.ClockDirection.Anti_ClockWise)
        {
          if (arcType == Pointinfo.ArcType.Inferior_Arc)
          {
            if (firstCenterY < secondCenterY)
              centerY = firstCenterY;
            else
              centerY = secondCenterY;
          }
          else if (firstCenterY < secondCenterY)
            centerY = secondCenterY;
          else
            centerY = firstCenterY;
        }
        else if (startX < endX && direction == Pointinfo.ClockDirection.Anti_ClockWise || startX > endX && direction == Pointinfo.ClockDirection.ClockWise)
        {
          if (arcType == Pointinfo.ArcType.Inferior_Arc)
          {
            if (firstCenterY < secondCenterY)
              centerY = secondCenterY;
            else
              centerY = firstCenterY;
          }
          else if (firstCenterY < secondCenterY)
            centerY = firstCenterY;
          else
            centerY = secondCenterY;
        }
        centerX = firstCenterX;
      }
      else if (startX == endX)
      {
        // Vertical chord: both candidates share the midpoint Y. Moving +Y clockwise or −Y
        // anticlockwise, Inferior_Arc takes the larger X and Major_Arc the smaller; the other
        // pairs reverse this.
        if (startY < endY && direction == Pointinfo.ClockDirection.ClockWise || startY > endY && direction == Pointinfo.ClockDirection.Anti_ClockWise)
        {
          if (arcType == Pointinfo.ArcType.Inferior_Arc)
          {
            if (firstCenterX < secondCenterX)
              centerX = secondCenterX;
            else
              centerX = firstCenterX;
          }
          else if (firstCenterX < secondCenterX)
            centerX = firstCenterX;
          else
            centerX = secondCenterX;
        }
        else if (startY < endY && direction == Pointinfo.ClockDirection.Anti_ClockWise || startY > endY && direction == Pointinfo.ClockDirection.ClockWise)
        {
          if (arcType == Pointinfo.ArcType.Inferior_Arc)
          {
            if (firstCenterX < secondCenterX)
              centerX = firstCenterX;
            else
              centerX = secondCenterX;
          }
          else if (firstCenterX < secondCenterX)
            centerX = secondCenterX;
          else
            centerX = firstCenterX;
        }
        centerY = firstCenterY;
      }
      else if (startX < endX && startY < endY && direction == Pointinfo.ClockDirection.ClockWise || startX > endX && startY > endY && direction == Pointinfo.ClockDirection.Anti_ClockWise)
      {
        // Sloped chords: each of the four branches pairs a chord direction with a turn direction.
        // It finds its Inferior_Arc centre by how the first and second candidates compare in X and
        // Y; Major_Arc takes the other candidate.
        if (arcType == Pointinfo.ArcType.Inferior_Arc)
        {
          if (firstCenterX > secondCenterX && firstCenterY < secondCenterY)
          {
            centerX = firstCenterX;
            centerY = firstCenterY;
          }
          else
          {
            centerX = secondCenterX;
            centerY = secondCenterY;
          }
        }
        else if (firstCenterX > secondCenterX && firstCenterY < secondCenterY)
        {
          centerX = secondCenterX;
          centerY = secondCenterY;
        }
        else
        {
          centerX = firstCenterX;
          centerY = firstCenterY;
        }
      }
      else if (startX > endX && startY < endY && direction == Pointinfo.ClockDirection.Anti_ClockWise || startX < endX && startY > endY && direction == Pointinfo.ClockDirection.ClockWise)
      {
        if (arcType == Pointinfo.ArcType.Inferior_Arc)
        {
          if (firstCenterX < secondCenterX && firstCenterY < secondCenterY)
          {
            centerX = firstCenterX;
            centerY = firstCenterY;
          }
          else
          {
            centerX = secondCenterX;
            centerY = secondCenterY;
          }
        }
        else if (firstCenterX < secondCenterX && firstCenterY < secondCenterY)
        {
          centerX = secondCenterX;
          centerY = secondCenterY;
        }
        else
        {
          centerX = firstCenterX;
          centerY = firstCenterY;
        }
      }
      else if (startX < endX && startY < endY && direction == Pointinfo.ClockDirection.Anti_ClockWise || startX > endX && startY > endY && direction == Pointinfo.ClockDirection.ClockWise)
      {
        if (arcType == Pointinfo.ArcType.Inferior_Arc)
        {
          if (firstCenterX < secondCenterX && firstCenterY > secondCenterY)
          {
            centerX = firstCenterX;
            centerY = firstCenterY;
          }
          else
          {
            centerX = secondCenterX;
            centerY = secondCenterY;
          }
        }
        else if (firstCenterX < secondCenterX && firstCenterY > secondCenterY)
        {
          centerX = secondCenterX;
          centerY = secondCenterY;
        }
        else
        {
          centerX = firstCenterX;
          centerY = firstCenterY;
        }
      }
      else if (startX > endX && startY < endY && direction == Pointinfo.ClockDirection.ClockWise || startX < endX && startY > endY && direction == Pointinfo.ClockDirection.Anti_ClockWise)
      {
        if (arcType == Pointinfo.ArcType.Inferior_Arc)
        {
          if (firstCenterX > secondCenterX && firstCenterY > secondCenterY)
          {
            centerX = firstCenterX;
            centerY = firstCenterY;
          }
          else
          {
            centerX = secondCenterX;
            centerY = secondCenterY;
          }
        }
        else if (firstCenterX > secondCenterX && firstCenterY > secondCenterY)
        {
          centerX = secondCenterX;
          centerY = secondCenterY;
        }
        else
        {
          centerX = firstCenterX;
          centerY = firstCenterY;
        }
      }
      return new Tuple<Decimal, Decimal>(Math.Round(centerX, 2), Math.Round(centerY, 2));
    }

    /// <summary>
    /// Treats Param1 and Param2 as the centre. Computes the angle of startPoint and of arcPoint
    /// itself as the end, then writes the start angle to Param3 and the sweep to Param4, in
    /// degrees, rounded to two decimals.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CalculateArcAngles(PointInfo startPoint, PointInfo arcPoint)
    {
      // Acos gives 0 to 180 degrees from the X offset alone. A ratio outside −1..1 makes Acos
      // return NaN, and the decimal cast then throws OverflowException. A zero Radius throws
      // DivideByZeroException.
      Decimal startAcos = (Decimal) (Math.Acos((double) ((startPoint.X - arcPoint.Param1) / arcPoint.Radius)) * 180.0 / Math.PI);
      Decimal endAngle = (Decimal) (Math.Acos((double) ((arcPoint.X - arcPoint.Param1) / arcPoint.Radius)) * 180.0 / Math.PI);
      Decimal startAngle;
      // Acos cannot tell above from below: a start below the centre becomes a negative angle, and
      // an end below it becomes 360 minus the angle.
      if (arcPoint.Param2 > startPoint.Y)
        startAngle = -startAcos;
      else
        startAngle = startAcos;
      if (arcPoint.Param2 > arcPoint.Y)
        endAngle = new Decimal(360) - endAngle;
      // The sweep is measured anticlockwise, and clockwise arcs take the rest of the circle.
      // Example: centre (0,0), r 1, start (1,0), end (0,1) gives start 0 and end 90, so the sweep
      // is 90 anticlockwise or 270 clockwise.
      Decimal sweepAngle = endAngle - startAngle;
      if (arcPoint.Direction == Pointinfo.ClockDirection.ClockWise)
        sweepAngle = new Decimal(360) - sweepAngle;
      // These loops bring both values into 0..360 inclusive, so exactly 360 is kept rather than
      // wrapped to 0.
      while (startAngle > new Decimal(360))
        startAngle -= new Decimal(360);
      while (startAngle < Decimal.Zero)
        startAngle += new Decimal(360);
      while (sweepAngle > new Decimal(360))
        sweepAngle -= new Decimal(360);
      while (sweepAngle < Decimal.Zero)
        sweepAngle += new Decimal(360);
      arcPoint.Param3 = Math.Round(startAngle, 2);
      arcPoint.Param4 = Math.Round(sweepAngle, 2);
    }

    /// <summary>
    /// Points on an axis or at the centre go to the non-negative side. The centre, +X and +Y are
    /// First, −X is Second, and −Y is Fourth.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Pointinfo.Quadrant GetQuadrant(Decimal centerX, Decimal centerY, Decimal x, Decimal y)
    {
      if (x >= centerX && y >= centerY)
        return Pointinfo.Quadrant.First;
      if (x < centerX && y >= centerY)
        return Pointinfo.Quadrant.Second;
      if (x < centerX && y < centerY)
        return Pointinfo.Quadrant.Third;
      return x >= centerX && y < centerY ? Pointinfo.Quadrant.Fourth : Pointinfo.Quadrant.First;
    }

    /// <summary>
    /// True only for a single step across the −X axis: Third to Second clockwise, or Second to
    /// Third anticlockwise. Skipping a quadrant or a None direction gives false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool CrossesNegativeXAxis(Pointinfo.Quadrant from, Pointinfo.Quadrant to, Pointinfo.ClockDirection direction)
    {
      if (from == to)
        return false;
      if (direction == Pointinfo.ClockDirection.ClockWise)
      {
        if (from == Pointinfo.Quadrant.Third && to == Pointinfo.Quadrant.Second)
          return true;
      }
      else if (direction == Pointinfo.ClockDirection.Anti_ClockWise && from == Pointinfo.Quadrant.Second && to == Pointinfo.Quadrant.Third)
        return true;
      return false;
    }

    /// <summary>
    /// Same test for the −Y axis: Fourth to Third clockwise, or Third to Fourth anticlockwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool CrossesNegativeYAxis(Pointinfo.Quadrant from, Pointinfo.Quadrant to, Pointinfo.ClockDirection direction)
    {
      if (from == to)
        return false;
      if (direction == Pointinfo.ClockDirection.ClockWise)
      {
        if (from == Pointinfo.Quadrant.Fourth && to == Pointinfo.Quadrant.Third)
          return true;
      }
      else if (direction == Pointinfo.ClockDirection.Anti_ClockWise && from == Pointinfo.Quadrant.Third && to == Pointinfo.Quadrant.Fourth)
        return true;
      return false;
    }

    /// <summary>
    /// Steps one quadrant using the enum values 0..3. Clockwise subtracts 1, and the added 4 keeps
    /// the modulus non-negative, so First (0) becomes Fourth (3). Any other direction, None
    /// included, steps forward, and Fourth wraps to First.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Pointinfo.Quadrant NextQuadrant(Pointinfo.Quadrant quadrant, Pointinfo.ClockDirection direction)
    {
      if (direction == Pointinfo.ClockDirection.ClockWise)
        return (Pointinfo.Quadrant) (((int) quadrant - 1 + 4) % 4);
      return (Pointinfo.Quadrant) (((int) quadrant + 1 + 4) % 4);
    }
  }
}
