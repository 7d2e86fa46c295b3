/*
 * Returns the straight-line distance between points (x1, y1) and (x2, y2); (0, 0) and (3, 4) give
 * 5.
 */
using System;

namespace Fentavan.Utility.DataCutting.Data
{
    public static class MathHelper
    {
        public static double GetDistance(double x1, double y1, double x2, double y2)
        {
            return System.Math.Sqrt(System.Math.Pow(x1 - x2, 2) + System.Math.Pow(y1 - y2, 2));
        }
    }
}
