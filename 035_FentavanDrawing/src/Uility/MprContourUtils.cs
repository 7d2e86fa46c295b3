/*
 * Contour helpers that work on PointF and on parsed contour types whose coordinates are strings.
 * They cover bulge↔radius and bulge↔arc-length conversion, stepping along a line, and orientation
 * by signed area. The static DecimalPlaces field is shared by all callers and decides whether
 * CalBulgeRadius rounds the radius up.
 */
using System;
using System.Drawing;
using System.Linq;


namespace Fentavan.Drawing.Uility
{
    public class MprContourUtils
    {
        /// <summary>
        /// At the default 2 the 0.02 adjustment in CalBulgeRadius never runs, and it runs only
        /// after this is set to 1 or less.
        /// </summary>
        public static int DecimalPlaces = 2;
        public static double CalBulgeRadius(PointF point1, PointF point2, double bulge)
        {
            double angle = Math.Atan(Math.Abs(bulge)) * 4;
            // Same formula as GeometryUtils.CalBulgeRadius, with the PointF coordinates widened to
            // double.
            double radius = Math.Sqrt(Math.Pow(point1.X - point2.X, 2) + Math.Pow(point1.Y - point2.Y, 2)) / 2 / Math.Sin(angle / 2);
            if (DecimalPlaces <= 1 && GetDoubleDigted(radius) > 2)
            {
                radius = radius + 0.02;
            }
            return Math.Abs(radius);
        }
        /// <summary>
        /// 获取小数点后有多少位
        /// </summary>
        protected static int GetDoubleDigted(double number)
        {
            var strs = number.ToString("R");
            var dotIndex = strs.IndexOf('.');
            if (dotIndex != -1)
            {
                //返回小数点之后的位数.
                return strs.Length - dotIndex - 1;
            }
            return 0;
        }

        public static GeometryUtils.ContourPoint CutContourArcLine(GeometryUtils.ContourPoint start, GeometryUtils.ContourPoint end, double length)
        {
            var direction = GeometryUtils.Normalize(end - start);
            // Gives the point at distance length from start toward end: (0,0)→(3,4) with 2.5 gives
            // (1.5,2). CutContourLine computes the same thing.
            return start + direction * length;
        }

        public static double CalculateArcBulge(double radius, double ArcLength)
        {
            // Inverse of CalculateArcLength: radius 1 with arc length π gives tan(π/4) = 1.
            return Math.Tan(ArcLength / radius / 4);
        }
        public static GeometryUtils.ContourPoint CutContourLine(GeometryUtils.ContourPoint start, GeometryUtils.ContourPoint end, double length)
        {
            var direction = GeometryUtils.Normalize(end - start);
            return start + direction * length;
        }

        public static double CalculateArcLength(double radius, double bulge)
        {
            // Arc length is the included angle 4·atan(bulge) times radius, with the sign dropped:
            // bulge 1, radius 1 gives π.
            return Math.Abs(4 * Math.Atan(bulge) * radius);
        }

        public static bool IsClockWise(pxmPartProgramsProgramOperationContour contour)
        {
            bool isClock = false;
            double result = 0.0;
            if (contour.segment.Count() > 2)
            {
                // The contour's own x and y seed the previous point. A failed parse leaves 0.
                double.TryParse(contour.x, out var lastPointX);
                double.TryParse(contour.y, out var lastPointY);

                foreach (var segment in contour.segment)
                {
                    // Null segments add no term and leave the previous point unchanged. They still
                    // count toward the more-than-two check.
                    if (segment != null)
                    {
                        double.TryParse(segment.x, out var x);
                        double.TryParse(segment.y, out var y);
                        // No closing term from the last segment back to the start is added. A sum
                        // of zero or less counts as clockwise here, unlike
                        // GeometryUtils.IsClockWise.
                        result += -0.5 * (y + lastPointY) * (x - lastPointX);
                        lastPointX = x;
                        lastPointY = y;
                    }
                }
                if (result > 0)
                {
                    isClock = false;
                }
                else
                {
                    isClock = true;
                }
            }
            return isClock;
        }

        public static bool IsClockWise(pxmPartManufacturingContour_raw contour)
        {
            bool isClock = false;
            double result = 0.0;
            if (contour.segment.Count() > 2)
            {
                // Same calculation as the overload above, for the other contour type.
                double.TryParse(contour.x, out var lastPointX);
                double.TryParse(contour.y, out var lastPointY);

                foreach (var segment in contour.segment)
                {
                    if (segment != null)
                    {
                        double.TryParse(segment.x, out var x);
                        double.TryParse(segment.y, out var y);
                        result += -0.5 * (y + lastPointY) * (x - lastPointX);
                        lastPointX = x;
                        lastPointY = y;
                    }
                }
                if (result > 0)
                {
                    isClock = false;
                }
                else
                {
                    isClock = true;
                }
            }
            return isClock;
        }
    }
}
