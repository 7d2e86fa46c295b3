/*
 * Static geometry helpers for nesting and cutting: a guarded recursive factorial, a rectangle
 * overlap test, the two possible centres of a circle of given radius through two points, and two
 * ways to locate a part's centre from its ContourInfo edges. The methods share no state and can be
 * called in any order. The two centre methods differ: one weights by enclosed area, the other
 * averages edge endpoints.
 */
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Utility.Algorithm
{
    public class CalcAlgorithm
    {

        /// <summary>
        /// 阶乘计算
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static double FactorialCalc(int n)
        {
            // Recursion stops at n == 1. Each step first checks n*(n-1) against the number parsed
            // from the literal, so with 15816 any n from 127 up throws (127*126 = 16002). For
            // example, n = 3 returns 3*2*1 = 6.
            if (n == 1)
            {
                return 1;
            }
            else if (n * (n - 1) >= Convert.ToDouble(AppToData("15816")))
            {
                throw new Exception("10001");
            }
            else
            {
                return (n * FactorialCalc(n - 1));
            }
        }

        /// <summary>
        /// Numbers in plain or float notation ("15816", "1.5816E4") are parsed. Any other input returns 0.
        /// </summary>
        private static decimal AppToData(string a)
        {
            decimal rtnA = 0.0m;
            // A null provider means the current culture supplies the separators. If parsing fails,
            // the 0 set above is returned.
            if (decimal.TryParse(a, System.Globalization.NumberStyles.Float, null, out decimal parsed))
            {
                rtnA = parsed;
            }
            return rtnA;
        }

        /// <summary>
        /// 是否相交
        /// </summary>
        /// <param name="RecAleftX"></param>
        /// <param name="RecAleftY"></param>
        /// <param name="RecArightX"></param>
        /// <param name="RecArightY"></param>
        /// <param name="RecBleftX"></param>
        /// <param name="RecBleftY"></param>
        /// <param name="RecBrightX"></param>
        /// <param name="RecBrightY"></param>
        /// <returns></returns>
        public static bool JudgeRectangleIntersect(double RecAleftX, double RecAleftY, double RecArightX, double RecArightY, double RecBleftX, double RecBleftY, double RecBrightX, double RecBrightY)
        {
            bool tag = false;
            try
            {
                // Each va term is twice the gap between the rectangle centres on that axis, and
                // each vb term is the sum of the two side lengths. The rectangles overlap when
                // both axes pass, corners may come in either order, and touching counts. Example:
                // A (0,0)-(2,2) and B (1,1)-(3,3) give vax = 2 ≤ vbx = 4, and the same holds for
                // y.
                double vax = abs(RecAleftX + RecArightX - RecBleftX - RecBrightX);
                double vbx = abs(RecAleftX - RecArightX) + abs(RecBleftX - RecBrightX);
                double vay = abs(RecAleftY + RecArightY - RecBleftY - RecBrightY);
                double vby = abs(RecAleftY - RecArightY) + abs(RecBleftY - RecBrightY);
                if (vax <= vbx)
                {
                    while (true)
                    {
                        if (vay <= vby)
                        {
                            tag = true;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string eMessage = ex.Message;
            }

            return tag;
        }

        private static double abs(double v)
        {
            return (v < 0 ? -v : v);
        }

        /// <summary>
        /// 根据两点 半径计算圆心坐标
        /// </summary>
        /// <param name="x1"></param>
        /// <param name="y11"></param>
        /// <param name="x2"></param>
        /// <param name="y2"></param>
        /// <param name="R"></param>
        /// <returns></returns>
        public static double[][] Circle_Center(float x1, float y11, float x2, float y2, float R)
        {
            // Both centres lie on the chord's perpendicular bisector at distance R from each
            // point. If R is under half the chord length, the square roots get a negative argument
            // and the entries become NaN.
            double[][] pt = new double[2][];
            double k, a, c, d, e;
            //第一个点的X坐标等第二个X坐标 则Y坐标位于两点中间位置 另一个X = 第二个X坐标-SQRT（半径的平方-（两点Y坐标相减后绝对值的平方/4））          
            if (x2 == x1)
            {
                pt[0] = new double[2];
                pt[1] = new double[2];
                // For a vertical chord, the centres share the midpoint y and sit sqrt(R² −
                // (dy/2)²) to either side. Example: (0,0), (0,6), R = 5 gives (4,3) and (−4,3).
                pt[0][0] = x2 + (Math.Sqrt((R * R) - ((y11 - y2) * (y11 - y2)) / 4d));
                pt[1][0] = x1 - (Math.Sqrt((R * R) - ((y11 - y2) * (y11 - y2)) / 4d));
                pt[0][1] = (y11 + y2) / 2;
                pt[1][1] = (y11 + y2) / 2;
            }
            else
            {
                // 求出 k的公式 = （第一个点的Y坐标-第二个点的Y坐标）/ （第一个点的X坐标-第二个点的X坐标）
                k = (y2 - y11) / (x2 - x1);
                //求出 a 计算公式 = ((第二个点的X坐标的平方-第一个点的X坐标的平方+第二个点的Y坐标的平方-第一个点的Y坐标的平方)/2)/ (第二个点的X坐标-第一个点的X坐标) 
                a = (Math.Pow(x2, 2) - Math.Pow(x1, 2) + Math.Pow(y2, 2) - Math.Pow(y11, 2)) / 2 / (x2 - x1);
                //求出一元二次方程的各种关系
                // c = 1 + k的平方
                c = 1 + Math.Pow(k, 2);
                //求出一元二次方程的各种关系
                // d = 2 * (第一个点的X坐标-a) 乘以 k - 2 * 第一个点的Y坐标
                d = 2 * (x1 - a) * k - 2 * y11;

                //求出一元二次方程的各种关系
                // e = (第一个点的X坐标-a) 的平方 加上 第一个点的Y坐标的平方 减去 半径的平方
                e = Math.Pow(x1 - a, 2) + Math.Pow(y11, 2) - Math.Pow(R, 2);
                //一元二次方程求根
                // y = (-d + SQRT（d的平方-4 * c * e））/ 2 / c

                double yR = (-d + Math.Sqrt(d * d - 4 * c * e)) / 2 / c;
                //求出x
                // x = a - k * Y坐标
                double xR = a - k * yR;
                //求出坐标
                pt[0] = new double[] { xR, yR };
                //一元二次方程求根
                // y = (-d - SQRT（d的平方-4 * c * e））/ 2 / c

                double y0 = (-d - Math.Sqrt(d * d - 4 * c * e)) / 2 / c;
                //求出坐标
                // x = a - k * Y坐标

                double x0 = a - k * y0;

                // The general case substitutes x = a − k*y into the circle equation. Example:
                // (0,0), (6,0), R = 5 gives k = 0, a = 3, c = 1, d = 0, e = −16, so the + root
                // gives (3,4) and the − root gives (3,−4).
                pt[1] = new double[] { x0, y0 };

            }
            return pt;
        }
        /// <summary>
        /// 零件面积矩计算得到重心坐标
        /// </summary>
        /// <param name="contourInfoList"></param>
        /// <returns></returns>
        public static PointF getCenterOfGravityPoint(List<ContourInfo> contourInfoList)
        {
            double CenterOfGravityPointX = 0, CenterOfGravityPointY = 0;
            double areaS = 0, areaMomentX = 0, areaMomentY = 0; ;
            foreach (var item in contourInfoList)
            {
                double x1, x2, y1, y2;
                x1 = item.PointStart_X; y1 = item.PointStart_Y;
                x2 = item.PointEnd_X; y2 = item.PointEnd_Y;
                // S1 is the signed area of the triangle formed by the origin and this edge,
                // treated as a straight segment, and that triangle's centroid is ((x1+x2)/3,
                // (y1+y2)/3). Summing over a closed contour gives the area and its moments, and
                // the orientation sign cancels in the division.
                double S1 = (x1 * y2 - y1 * x2) / 2;
                areaS = areaS + S1;
                areaMomentX = areaMomentX + ((S1 * (x1 + x2)) / 3);
                areaMomentY = areaMomentY + ((S1 * (y1 + y2)) / 3);
            }
            // Example: the square (0,0)→(2,0)→(2,2)→(0,2) gives area 4 and moments 4, 4, so the
            // centre is (1,1). An empty list or zero area yields NaN or infinity.
            CenterOfGravityPointX = areaMomentX / areaS;
            CenterOfGravityPointY = areaMomentY / areaS;
            // The result is rounded to two decimals and then parsed back through a string in the
            // current culture.
            return new PointF(Convert.ToSingle(Math.Round(CenterOfGravityPointX, 2).ToString()), Convert.ToSingle(Math.Round(CenterOfGravityPointY, 2).ToString()));
        }

        /// <summary>
        /// 零件重心坐标
        /// </summary>
        /// <param name="partBorderInfo"></param>
        /// <returns></returns>
        public static PointF GetCenterPoint(List<ContourInfo> partBorderInfo)
        {
            // len counts every start and end point, so the result is the plain mean of 2n points,
            // with shared vertices counted twice. It is not an area centroid.
            int len = partBorderInfo.Count * 2;
            double x_total = 0;
            double y_total = 0;
            foreach (var item in partBorderInfo)
            {
                // Converting to radians here and back at the return cancels out apart from
                // rounding.
                x_total += item.PointStart_X * Math.PI / 180;
                y_total += item.PointStart_Y * Math.PI / 180;
            }
            foreach (var item in partBorderInfo)
            {
                x_total += item.PointEnd_X * Math.PI / 180;
                y_total += item.PointEnd_Y * Math.PI / 180;
            }
            // Example: one edge (0,0)→(2,4) gives (1,2). An empty list gives 0/0, so both
            // coordinates are NaN.
            x_total = x_total / len;
            y_total = y_total / len;
            return new PointF(Convert.ToSingle(x_total * 180 / Math.PI), Convert.ToSingle(y_total * 180 / Math.PI));
        }
    }
}
