/*
 * Holds a 2D point as two doubles in sequential memory layout, built from coordinates, another
 * PointD, or a ClipperLib IntPoint.
 */
using System.Runtime.InteropServices;
namespace Geometry
{
    [StructLayout(LayoutKind.Sequential, Pack = 0)]
    internal struct PointD
    {
        public double X;

        public double Y;

        public PointD(double x = 0.0, double y = 0.0)
        {
            X = x;
            Y = y;
        }

        public PointD(PointD point)
        {
            X = point.X;
            Y = point.Y;
        }

        /// <summary>
        /// Copies the IntPoint's X and Y into the double fields.
        /// </summary>
        public PointD(ClipperLib.IntPoint point)
        {
            X = point.X;
            Y = point.Y;
        }
    }
}
