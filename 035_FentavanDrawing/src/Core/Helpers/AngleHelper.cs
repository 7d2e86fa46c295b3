/*
 * Static 2D geometry helpers with no shared state, each method working alone from its arguments.
 * They cover the angle between two rays from a center, a radius, a point reached by a polar
 * offset, circle centers through two points, rotation about a center, the angle between two
 * vectors and polygon winding. The array overload of GetCenterPoint is the one method that calls
 * another: it asks the scalar overload for both candidate centers, then picks one by direction
 * token and arcSize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Fentavan.Drawing.Uility;

namespace Fentavan.Drawing.Core.Helpers
{
    public class AngleHelper
    {
        #region Calculate angle.
        /// <summary>
        /// Calculate angle.
        /// </summary>
        public static double GetAngle(double beginX, double beginY, double endX, double endY, double centerX, double centerY)
        {
            // The begin and end points become vectors from the center, so the angle is measured at
            // the center.
            double ax = beginX - centerX;

            double ay = beginY - centerY;

            double bx = endX - centerX;

            double by = endY - centerY;

            double x = (ax * bx + ay * by);

            double dr1 = Math.Sqrt(ax * ax + ay * ay);

            double dr2 = Math.Sqrt(bx * bx + by * by);

            // The dot product over the product of lengths is the cosine; Acos gives 0..π,
            // converted to degrees 0..180. Example: begin (1,0), end (0,1), center (0,0): dot 0,
            // lengths 1, so Acos(0) gives 90. If either point equals the center, 0/0 makes the
            // result NaN.
            return Math.Acos(x / (dr1 * dr2)) * 180 / 3.1415926535897;
        }
        #endregion

        #region Binding point and arc center point
        /// <summary>
        /// Binding point and arc center point
        /// </summary>
        public static double[] GetStartAndEndRadian(double beginX, double beginY, double endX, double endY, double centerX, double centerY, string dir)
        {
            // Any dir that doesn't equal this token, null included, takes the else branch, whose
            // pairs differ for the same geometry.
            if (dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214))
            {
                // Vertical and horizontal chords are handled first, so the quadrant tests below
                // only ever see points that differ in both X and Y.
                if (beginX == endX)
                {
                    if (beginY < endY)
                        return new double[2] { 1.57075, 4.71225 };
                    return new double[2] { 4.71225, 1.57075 };
                }
                if (beginY == endY)
                {
                    if (beginX < endX)
                        return new double[2] { 0, 3.1415 };
                    return new double[2] { 3.1415, 0 };
                }

                // The pair depends only on which way end lies from begin. Example: dir matches,
                // begin (0,0), end (2,3) gives {1.57075, 3.1415}.
                if (beginX < endX && beginY < endY)
                {
                    return new double[2] { 1.57075, 3.1415 };
                }
                else if (beginX > endX && beginY < endY)
                {
                    return new double[2] { 1.57075, 4.71225 };
                }
                else if (beginX > endX && beginY > endY)
                {
                    return new double[2] { 4.71225, 0 };
                }
                else
                {
                    return new double[2] { 0, 1.57075 };
                }
            }
            else
            {
                // Same case order as above; vertical and horizontal chords get the reversed pair,
                // and the diagonal quadrants map to other pairs.
                if (beginX == endX)
                {
                    if (beginY < endY)
                        return new double[2] { 4.71225, 1.57075 };
                    return new double[2] { 1.57075, 4.71225 };
                }
                if (beginY == endY)
                {
                    if (beginX < endX)
                        return new double[2] { 3.1415, 0 };
                    return new double[2] { 0, 3.1415 };
                }

                if (beginX < endX && beginY < endY)
                {
                    return new double[2] { 4.71225, 0 };
                }
                else if (beginX > endX && beginY < endY)
                {
                    return new double[2] { 0, 1.57075 };
                }
                else if (beginX > endX && beginY > endY)
                {
                    return new double[2] { 1.57075, 3.1415 };
                }
                else
                {
                    return new double[2] { 1.57075, 4.71225 };
                }
            }
        }
        #endregion

        #region Calculate radius
        /// <summary>
        /// Calculate radius
        /// </summary>
        public static double GetRadius(double beginX, double beginY, double endX, double endY, double centerX, double centerY)
        {
            // The radius is the distance from begin to center.
            return Math.Sqrt((beginX - centerX) * (beginX - centerX) + (beginY - centerY) * (beginY - centerY));
        }
        #endregion

        #region Calculate end point by trigonometric function
        /// <summary>
        /// Calculate end point by trigonometric function
        /// </summary>
        public static double[] GetEndPointByTrigonometric(double angle, double[] StartPoint, double distance)
        {
            var tempPoint = new double[3];
            // The angle is taken in degrees. Example: angle 90, start (1,1), distance 2 gives X ≈
            // 1 (cosine leaves a tiny rounding error) and Y = 3.
            double radian = angle * Math.PI / 180.0;
            tempPoint[0] = StartPoint[0] + distance * Math.Cos(radian);//X
            tempPoint[1] = StartPoint[1] + distance * Math.Sin(radian);//Y
            // Only X and Y of StartPoint are read; the result always has three elements with Z set
            // to 0.
            tempPoint[2] = 0;//Z
            return tempPoint;
        }
        #endregion

        #region Calculate center point according to radius
        /// <summary>
        /// Calculate center point according to radius
        /// </summary>
        public static double[] GetCenterPoint(double[] startPoint, double[] endPoint, double radius, string dir, int arcSize = 0)
        {
            double x1 = startPoint[0];
            double y1 = startPoint[1];
            double x2 = endPoint[0];
            double y2 = endPoint[1];
            // Two candidate centers of a circle with this radius through both points.
            var arr = GetCenterPoint(x1, y1, x2, y2, radius);
            double x = 0, y = 0;
            // Horizontal order plus dir decide whether the lower- or higher-Y candidate is wanted;
            // a nonzero arcSize picks the other one.
            if ((x1 > x2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548)) || (x1 < x2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214)))
            {
                if ((arr[0][1] < arr[1][1] && arcSize == 0) || (arr[0][1] > arr[1][1] && arcSize != 0))
                {
                    x = arr[0][0]; y = arr[0][1];
                }
                else
                {
                    x = arr[1][0]; y = arr[1][1];
                }
            }

            else if ((x1 < x2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548)) || (x1 > x2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214)))
            {
                if ((arr[0][1] > arr[1][1] && arcSize == 0) || (arr[0][1] < arr[1][1] && arcSize != 0))
                {
                    x = arr[0][0]; y = arr[0][1];
                }
                else
                {
                    x = arr[1][0]; y = arr[1][1];
                }
            }
            else if ((y1 > y2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548)) || (y1 < y2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214)))
            {
                if ((arr[0][0] > arr[1][0] && arcSize == 0) || (arr[0][0] < arr[1][0] && arcSize != 0))
                {
                    x = arr[0][0]; y = arr[0][1];
                }
                else
                {
                    x = arr[1][0]; y = arr[1][1];
                }
            }
            else if ((y1 < y2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548)) || (y1 > y2 && dir == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214)))
            {
                if ((arr[0][0] < arr[1][0] && arcSize == 0) || (arr[0][0] > arr[1][0] && arcSize != 0))
                {
                    x = arr[0][0]; y = arr[0][1];
                }
                else
                {
                    x = arr[1][0]; y = arr[1][1];
                }
            }
            // If dir matches neither token, or both points coincide, no branch runs and (0,0) is
            // returned.
            return new double[2] { x, y };
        }

        /// <summary>
        /// Calculate center point according to radius
        /// </summary>
        public static double[][] GetCenterPoint(double x1, double y11, double x2, double y2, double R)
        {
            double[][] arr = new double[2][];
            double X1 = 0, Y1 = 0, A1 = 0, B1 = 0, C1 = 0, m = 0, n = 0, X2 = 0, Y2 = 0;
            // With a vertical chord the centers sit level with its midpoint, offset by √(R² −
            // (half chord)²) either side. Example: (0,0), (0,2), R = √2 gives (1,1) and (−1,1). An
            // R below half the chord gives NaN.
            if (x2 == x1)
            {
                arr[0] = new double[2] { x2 + Math.Sqrt(R * R - (y11 - y2) * (y11 - y2) / 4), (y11 + y2) / 2 };
                arr[1] = new double[2] { x1 - Math.Sqrt(R * R - (y11 - y2) * (y11 - y2) / 4), (y11 + y2) / 2 };
            }
            else
            {
                // A center lies on the perpendicular bisector X = m − nY; substituting that into
                // the circle around (x1, y11) gives A1·Y² + B1·Y + C1 = 0.
                m = (Math.Pow(x2, 2) - Math.Pow(x1, 2) + Math.Pow(y2, 2) - Math.Pow(y11, 2)) / 2 / (x2 - x1);
                n = (y2 - y11) / (x2 - x1);
                A1 = 1 + Math.Pow(n, 2);
                B1 = 2 * (x1 - m) * n - 2 * y11;
                C1 = Math.Pow(x1 - m, 2) + Math.Pow(y11, 2) - Math.Pow(R, 2);
                // The + root goes to arr[0]. Example: (0,0), (2,0), R = √2: m = 1, n = 0, A1 = 1,
                // B1 = 0, C1 = −1, so the centers are (1,1) and (1,−1).
                Y1 = (-B1 + Math.Sqrt(B1 * B1 - 4 * A1 * C1)) / 2 / A1;
                X1 = m - n * Y1;
                Y2 = (-B1 - Math.Sqrt(B1 * B1 - 4 * A1 * C1)) / 2 / A1;
                X2 = m - n * Y2;
                arr[0] = new double[2] { X1, Y1 };
                arr[1] = new double[2] { X2, Y2 };
            }
            return arr;
        }
        #endregion


        public static PointF RotatePoint(PointF rotatePoint, PointF centrePoint, float angle)
        {
            // PointF is a struct, so shifting the parameter leaves the caller's point untouched.
            rotatePoint.X -= centrePoint.X;
            rotatePoint.Y -= centrePoint.Y;

            // The angle is used directly as radians, unlike the degree input of
            // GetEndPointByTrigonometric. Example: (2,1) about (1,1) by π/2 becomes (1,2).
            double radian = angle;
            var rotatedPoint = new PointF()
            {
                X =
                    (float)
                        (rotatePoint.X * Math.Cos(radian) - rotatePoint.Y * Math.Sin(radian)) +
                    centrePoint.X,
                Y = (float)(rotatePoint.X * Math.Sin(radian) + rotatePoint.Y * Math.Cos(radian)) + centrePoint.Y
            };
            return rotatedPoint;
        }

        /// <summary>
        /// find angle differents between two lines
        /// 
        /// https://stackoverflow.com/a/55253907
        /// </summary>
        public static float CalcAngle(PointF start, PointF end)
        {
            // Both points are treated as vectors from the origin. Asin of the normalized cross
            // product gives a signed angle of −90..90. Rounding to 4 places keeps float drift from
            // pushing the ratio past ±1.
            double angle1 = Math.Asin(Math.Round((start.X * end.Y - end.X * start.Y) / Math.Sqrt(((start.X * start.X + start.Y * start.Y) * (end.X * end.X + end.Y * end.Y))), 4)) / Math.PI * 180.0;
            // Acos of the normalized dot product gives the unsigned angle, 0..180.
            double angle2 = Math.Acos(Math.Round((start.X * end.X + start.Y * end.Y) / Math.Sqrt(((start.X * start.X + start.Y * start.Y) * (end.X * end.X + end.Y * end.Y))), 4)) / Math.PI * 180.0;
            // Asin cannot express more than 90°, so the unsigned angle replaces it and the sign is
            // lost. Example: (1,0) and (−1,−1) give angle1 −45 and angle2 135, so the result is
            // 135.
            if (angle2 > 90 || double.IsNaN(angle1))
            {
                angle1 = angle2;
            }
            // The result is rounded to whole degrees.
            return (float)Math.Round(angle1);
        }

        /// <summary>
        /// 
        /// find if give list of vertix points are define 
        /// clock wise or counter clock wise it uses shoelace formula
        /// 
        /// https://stackoverflow.com/a/1165943
        /// </summary>
        public static bool IsCCW(List<PointF> points)
        {
            float sum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                PointF current = points[i];
                // The index wraps so the last vertex pairs with the first, closing the polygon.
                PointF next = points[(i + 1) >= points.Count ? (i + 1) - points.Count : i + 1];
                // The terms add up to the shoelace signed area. Example: (0,0), (1,0), (1,1),
                // (0,1) sums to 1, so the method returns true. With Y pointing down, as in screen
                // coordinates, that order looks clockwise.
                sum += -0.5f * (next.Y + current.Y) * (next.X - current.X);
            }

            // An empty list, or vertices on one line, sum to 0 and give false.
            return sum > 0;
        }
    }
}
