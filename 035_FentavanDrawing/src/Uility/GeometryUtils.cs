/*
 * 2D geometry for contours whose arcs are given by start, end and bulge, where bulge is the
 * tangent of a quarter of the included angle. ContourPoint serves as both point and vector. Most
 * arc methods first rebuild the center with CalculateCenter, then either rotate a point about it
 * or step along a tangent or radial direction built with Perpendicular and Normalize. Line methods
 * offset from an endpoint or the midpoint by a unit direction times a length. The static helpers
 * share no state, and HalfArc depends on MprContourUtils.CalculateArcLength.
 */
using System;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Uility
{
    //向量的加减等运算
    public class GeometryUtils
    {
        /// <summary>
        /// A mutable value type, so every parameter is a copy. Setting X or Y inside a method never
        /// changes the caller's point.
        /// </summary>
        public struct ContourPoint
        {
            public double X { get; set; }
            public double Y { get; set; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ContourPoint(double x, double y)
            {
                X = x;
                Y = y;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static ContourPoint operator +(ContourPoint p1, ContourPoint p2)
            {
                return new ContourPoint(p1.X + p2.X, p1.Y + p2.Y);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static ContourPoint operator -(ContourPoint p1, ContourPoint p2)
            {
                return new ContourPoint(p1.X - p2.X, p1.Y - p2.Y);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static double Dot(ContourPoint p1, ContourPoint p2)
            {
                return p1.X * p2.X + p1.Y * p2.Y;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static double Magnitude(ContourPoint p)
            {
                // Length is the square root of the dot product with itself: (3, 4) gives 5.
                return Math.Sqrt(Dot(p, p));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static ContourPoint operator *(ContourPoint p, double scalar)
            {
                return new ContourPoint(p.X * scalar, p.Y * scalar);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static ContourPoint operator /(ContourPoint p, double scalar)
            {
                return new ContourPoint(p.X / scalar, p.Y / scalar);
            }
        }

        /// <summary>
        /// Every unit direction in this class goes through here. If start and end coincide, the
        /// zero vector makes the offset vanish, and the methods return their anchor point instead
        /// of NaN.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint Normalize(ContourPoint vector)
        {
            // calculate the magnitude of the vector
            double magnitude = ContourPoint.Magnitude(vector);

            // if the magnitude is zero, return a zero vector
            if (magnitude == 0.0)
            {
                return new ContourPoint(0, 0);
            }

            // calculate the unit vector in the same direction as the original vector
            return new ContourPoint(vector.X / magnitude, vector.Y / magnitude);
        }

        //已知起始点终止点，拱高，计算圆弧中心点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint CalculateCenter(ContourPoint start, ContourPoint end, double bulge)
        {
            // With bulge b = tan(θ/4), (1/b − b)/2 equals cot(θ/2). The center is the chord
            // midpoint moved along the chord normal by half that factor. Example: start (0,0), end
            // (2,0), bulge 0.5 gives factor 0.75 and center (1, 0.75). Bulge 1 gives center (1,
            // 0). A zero bulge makes the factor non-finite.
            double cot_theta = (1.0 / bulge - bulge) * 0.5;
            double x = 0.5 * (start.X + end.X - cot_theta * (end.Y - start.Y));
            double y = 0.5 * (start.Y + end.Y + cot_theta * (end.X - start.X));
            return new ContourPoint(x, y);
        }

        //计算半径
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalculateRadius(ContourPoint start, ContourPoint end, ContourPoint center)
        {
            // Only start and center are read, so the result is their distance. In the bulge 0.5
            // example this is √(1 + 0.5625) = 1.25.
            return Math.Sqrt(Math.Pow(center.X - start.X, 2) + Math.Pow(center.Y - start.Y, 2));
        }

        //直线延长点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendLine(ContourPoint start, ContourPoint end, double length)
        {
            // Moves past end along the start→end direction, and a negative length moves back
            // toward start. Example: (0,0)→(3,4) with length 5 gives (6,8).
            var directionVector = Normalize(end - start);
            var newEndPoint = end + directionVector * length;
            return newEndPoint;
        }

        //直线反向延长点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ReverseExtendLine(ContourPoint start, ContourPoint end, double length)
        {

            // With start (0,0), end (3,4) and length 5 the result is (−3,−4).
            var directionVector = Normalize(start - end); // 计算从end指向start的单位方向向量
            var newStartPoint = start + directionVector * length; // 起始点反向延长

            return newStartPoint;
        }

        //直线横方向延长点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendLateralLine(ContourPoint start, ContourPoint end, double length, bool isReverse)
        {
            // The offset is taken at end, perpendicular to start→end. Example: (0,0)→(2,0), length
            // 1, isReverse false gives (2,−1).
            var directionVector = Normalize(Perpendicular(end - start, isReverse));
            var newEndPoint = end + directionVector * length;
            return newEndPoint;
        }

        //直线横方向反向延长点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ReverseExtendLateralLine(ContourPoint start, ContourPoint end, double length, bool isReverse)
        {
            // Because the vector here is start − end, the same isReverse value offsets to the
            // other side of the line than ExtendLateralLine does. The same example gives (0, 1).
            var directionVector = Normalize(Perpendicular(start - end, isReverse));
            var newStartPoint = start + directionVector * length;
            return newStartPoint;
        }

        //直线横方向延长点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendCenterLateralLine(ContourPoint start, ContourPoint end, double length, bool isReverse)
        {
            var centerPoint = new ContourPoint((start.X + end.X) / 2, (start.Y + end.Y) / 2); // 计算中心点
            var directionVector = Normalize(Perpendicular(end - start, isReverse));
            // Uses the same side rule as ExtendLateralLine but starts from the midpoint:
            // (0,0)→(2,0), length 1, false gives (1,−1).
            var newCenterPoint = centerPoint + directionVector * length;
            return newCenterPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalBulgeRadius(double point1X, double Point1Y, double point2X, double Point2Y, double bulge, double DecimalPlaces)
        {
            double angle = Math.Atan(Math.Abs(bulge)) * 4;
            // The angle is the included angle 4·atan(|bulge|), and the radius is half the chord
            // over sin(angle/2). Chord 2 with bulge 0.5 gives 1.25.
            double radius = Math.Sqrt(Math.Pow(point1X - point2X, 2) + Math.Pow(Point1Y - Point2Y, 2)) / 2 / Math.Sin(angle / 2);
            // When DecimalPlaces is at most 1 and the radius prints with more than two fractional
            // digits, 0.02 is added. 1.25 stays as is, while 1.2345 becomes 1.2545.
            if (DecimalPlaces <= 1 && GetDoubleDigted(radius) > 2)
            {
                radius = radius + 0.02;
            }
            return Math.Abs(radius);
        }
        /// <summary>
        /// 获取小数点后有多少位
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static int GetDoubleDigted(double number)
        {
            // Counts the characters after '.' in the round-trip "R" text: 1.25 gives 2, and 3
            // prints as "3" and gives 0.
            var strs = number.ToString("R");
            var dotIndex = strs.IndexOf('.');
            if (dotIndex != -1)
            {
                //返回小数点之后的位数.
                return strs.Length - dotIndex - 1;
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint LineScale(ContourPoint start, ContourPoint direction, double length, bool isReverse)
        {
            // The offset is direction × length without normalizing, so a non-unit direction scales
            // the move. Since start is a copy, the caller's point is untouched.
            start.X += direction.X * length;
            start.Y += direction.Y * length;
            return start;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint Perpendicular(ContourPoint vector, bool isReverse)
        {
            // isReverse rotates the vector 90° counterclockwise and false rotates it clockwise, in
            // a y-up frame, keeping its length: (1,0) becomes (0,1) or (0,−1).
            if (isReverse)
            {
                return new ContourPoint(-vector.Y, vector.X);
            }
            else
            {
                return new ContourPoint(vector.Y, -vector.X);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint FindPointOnArcByTangentNew(double centerX, double centerY, double radius, double knownX, double knownY, double arcLength)
        {
            // Computes the angle of the known point with respect to the center point
            double deltaX = knownX - centerX;
            double deltaY = knownY - centerY;
            double knownAngle = Math.Atan2(deltaY, deltaX); // 当前点的角度

            // 当前点的切线角度
            double tangentAngle = knownAngle + Math.PI / 2;

            // 计算圆弧长度对应的角度变化量
            double angleChange = arcLength / radius;

            // 新点的角度应该是切线角度 + 角度变化量（根据弧长的正负进行调整）
            double newAngle = tangentAngle + (arcLength >= 0 ? angleChange : -angleChange);
            // C# % on doubles keeps the sign of the dividend, so the angle stays in (−2π, 2π). Cos
            // and sin give the same point either way.
            newAngle %= 2 * Math.PI;
            // 计算新点的坐标
            double newPointX = centerX + radius * Math.Cos(newAngle);
            double newPointY = centerY + radius * Math.Sin(newAngle);

            return new ContourPoint(newPointX, newPointY);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint FindPointOnArcByTangent(double centerX, double centerY, double radius, double knownX, double knownY, double arcLength)
        {
            // Computes the angle of the known point with respect to the center point
            double deltaX = knownX - centerX;
            double deltaY = knownY - centerY;
            double knownAngle = Math.Atan2(deltaY, deltaX); // 当前点的角度

            // Unlike the variant above, this one rotates the known point itself by arcLength /
            // radius, counterclockwise when positive. Known (1,0), radius 1, arcLength π/2 gives
            // about (0,1).
            double tangentAngle = knownAngle;

            // 计算圆弧长度对应的角度变化量
            double angleChange = arcLength / radius;

            // 新点的角度应该是切线角度 + 角度变化量（根据弧长的正负进行调整）
            double newAngle = tangentAngle + angleChange;
            newAngle %= 2 * Math.PI;
            // 计算新点的坐标

            double newPointX = centerX + radius * Math.Cos(newAngle);
            double newPointY = centerY + radius * Math.Sin(newAngle);

            return new ContourPoint(newPointX, newPointY);
        }


        /// <summary>
        /// 延长圆弧到整圆
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendArcCutCirc(ContourPoint start, ContourPoint end, double radius, double bulge, double length)
        {
            var center = CalculateCenter(start, end, bulge);
            // Positive bulge rotates start counterclockwise and negative clockwise. The radius
            // argument is used as given, so it must match the center distance or the point lands
            // on another circle. Semicircle (0,0)→(2,0) with bulge 1 and length π/2 gives (1,−1).
            int multipleNumber = bulge > 0 ? 1 : -1;
            var currentArcLength = length;
            currentArcLength *= multipleNumber;
            var point = FindPointOnArcByTangent(center.X, center.Y, radius, start.X, start.Y, currentArcLength);

            return point;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalculateNewBulge(ContourPoint start, ContourPoint newEnd, ContourPoint center, string DS)
        {
            double startVectorX = start.X - center.X;
            double startVectorY = start.Y - center.Y;
            double startAngle = Math.Atan2(startVectorY, startVectorX);

            double endVectorX = newEnd.X - center.X;
            double endVectorY = newEnd.Y - center.Y;
            double endAngle = Math.Atan2(endVectorY, endVectorX);

            double angleDifference = endAngle - startAngle;
            // "1" and "G03" reverse the measured sweep and the sign. Example: center (0,0), start
            // (1,0), newEnd (0,1): other DS values give tan(π/8) ≈ 0.414, and "G03" gives
            // −tan(3π/8) ≈ −2.414.
            if (DS == "1" || DS == "G03")
                angleDifference = -angleDifference;
            // Adding 2π before % maps a difference in (−2π, 2π) into [0, 2π). A newEnd equal to
            // start gives bulge 0.
            angleDifference = (angleDifference + 2 * Math.PI) % (2 * Math.PI);
            int directionSign = 1;
            if (DS == "1" || DS == "G03")
                directionSign = -1;
            var newBulge = Math.Tan(angleDifference / 4.0) * directionSign;

            return newBulge;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalculateNewBulge(ContourPoint originstart, ContourPoint originend, ContourPoint start, ContourPoint newEnd, double originalBulge)
        {
            // 计算原圆弧的中心点
            var center = CalculateCenter(originstart, originend, originalBulge);

            // 重新计算圆弧的扫过角度
            double startVectorX = start.X - center.X;
            double startVectorY = start.Y - center.Y;
            double startAngle = Math.Atan2(startVectorY, startVectorX);

            double endVectorX = newEnd.X - center.X;
            double endVectorY = newEnd.Y - center.Y;
            double endAngle = Math.Atan2(endVectorY, endVectorX);

            double angleDifference = endAngle - startAngle;
            // The center comes from the original arc, so start and newEnd are measured against it.
            // A zero original bulge makes Math.Sign 0, and the result is 0.
            if (Math.Sign(originalBulge) < 0)
                angleDifference = -angleDifference;
            angleDifference = (angleDifference + 2 * Math.PI) % (2 * Math.PI);

            // Example: original (0,0)→(2,0) with bulge 1, and start (0,0) with newEnd (1,−1). The
            // sweep is π/2, giving tan(π/8) ≈ 0.414.
            return Math.Tan(angleDifference / 4.0) * Math.Sign(originalBulge);

        }

        /// <summary>
        /// 延长圆弧到整圆
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendArcCirc(ContourPoint start, ContourPoint end, double radius, double bulge, double length)
        {
            var center = CalculateCenter(start, end, bulge);

            // 使用向量运算来找到终点
            double endVectorX = end.X - center.X;
            double endAngle = Math.Atan2(end.Y - center.Y, endVectorX);

            // 计算需要旋转的角度
            double angleToRotate = (length / radius) * Math.Sign(bulge);

            // 找到新的终点
            double newAngle = endAngle + angleToRotate;
            newAngle %= (2 * Math.PI);
            double newEndX = center.X + radius * Math.Cos(newAngle);
            double newEndY = center.Y + radius * Math.Sin(newAngle);

            return new ContourPoint(newEndX, newEndY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalculateRadians(double arcLength, double radius)
        {
            // The angle in radians for a given arc length, e.g. π for a half circle of radius 1.
            return arcLength / radius;
        }


        //圆弧延长
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendArc(ContourPoint start, ContourPoint end, double radius, double bulge, double length)
        {
            var center = CalculateCenter(start, end, bulge);
            ContourPoint startVector = end - center;
            // Flipping by bulge sign gives the travel tangent at end, so the result lies on a
            // straight tangent line and not on the circle. For the semicircle, length 1 gives
            // (2,1).
            int multipleNumber = bulge > 0 ? -1 : 1;
            // Tangent direction of the arc at the end point (assuming counterclockwise motion)
            var tangentVector = Normalize(new ContourPoint(multipleNumber * startVector.Y, -1 * multipleNumber * startVector.X)) * length;
            ContourPoint extendedEnd = end + tangentVector;
            return extendedEnd;
        }

        //圆弧横方向延长
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendLateralArc(ContourPoint start, ContourPoint end, double radius, double bulge, double length, bool isReverse)
        {
            var center = CalculateCenter(start, end, bulge);
            ContourPoint startVector = end - center;
            int multipleNumber = bulge > 0 ? -1 : 1;
            // Tangent direction of the arc at the end point (assuming counterclockwise motion)
            var tangentVector = Normalize(Perpendicular(new ContourPoint(multipleNumber * startVector.Y, -1 * multipleNumber * startVector.X), isReverse)) * length;
            ContourPoint extendedEnd = end + tangentVector;
            return extendedEnd;
        }

        //圆弧横方向延长方向
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ExtendLateralDirctionArc(ContourPoint start, ContourPoint end, double radius, double bulge, bool isReverse)
        {
            var center = CalculateCenter(start, end, bulge);
            ContourPoint startVector = end - center;
            int multipleNumber = bulge > 0 ? -1 : 1;
            // Tangent direction of the arc at the end point (assuming counterclockwise motion)
            var tangentVector = Normalize(Perpendicular(new ContourPoint(multipleNumber * startVector.Y, -1 * multipleNumber * startVector.X), isReverse));
            return tangentVector;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint HalfArc(ContourPoint start, ContourPoint end, double radius, double bulge)
        {
            // Moving start by half the arc length along the arc gives the arc's midpoint. For the
            // semicircle (0,0)→(2,0) with bulge 1 the arc length is π and the result is (1,−1).
            double arcLength = MprContourUtils.CalculateArcLength(radius, bulge);
            return ExtendArcCutCirc(start, end, radius, bulge, arcLength / 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ReverseExtendArc(ContourPoint start, ContourPoint end, double radius, double bulge, double length)
        {
            var center = CalculateCenter(start, end, bulge);
            ContourPoint endVector = start - center;
            int multipleNumber = bulge > 0 ? -1 : 1;
            // Tangent direction of the arc at the start point
            var tangentVector = Normalize(new ContourPoint(-1 * multipleNumber * endVector.Y, multipleNumber * endVector.X)) * length;
            ContourPoint extendedEnd = start + tangentVector;
            return extendedEnd;
        }

        //圆弧横方向延长
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContourPoint ReverseExtendLateralArc(ContourPoint start, ContourPoint end, double radius, double bulge, double length, bool isReverse)
        {
            var center = CalculateCenter(start, end, bulge);
            ContourPoint endVector = start - center;
            int multipleNumber = bulge > 0 ? -1 : 1;
            // Tangent direction of the arc at the start point
            var tangentVector = Normalize(Perpendicular(new ContourPoint(-1 * multipleNumber * endVector.Y, multipleNumber * endVector.X), isReverse)) * length;
            ContourPoint extendedEnd = start + tangentVector;
            return extendedEnd;
        }



        //轮廓轮廓顺时针、逆时针

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsClockWise(ContourPoint[] points)
        {
            bool isClock = false;
            double result = 0.0;
            // Fewer than three points returns false without any calculation.
            if (points.Length > 2)
            {
                // The previous point starts at the last point, so the first term is the closing
                // edge from the last point back to the first.
                double nextY = points[points.Length - 1].Y; double nextX = points[points.Length - 1].X;
                for (int i = 0; i < points.Length; i++)
                {
                    // Trapezoid terms summing to the signed area, positive for counterclockwise
                    // order in a y-up frame. The unit square (0,0),(1,0),(1,1),(0,1) sums to 1 and
                    // is not clockwise. A zero sum, as for collinear points, also returns false.
                    result += -0.5 * (points[i].Y + nextY) * (points[i].X - nextX);
                    nextX = points[i].X;
                    nextY = points[i].Y;
                }
                if (result < 0)
                {
                    isClock = true;
                }
                else
                {
                    isClock = false;
                }
            }
            return isClock;
        }


    }
}
