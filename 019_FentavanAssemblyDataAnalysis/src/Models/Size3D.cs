/*
 * Extents along X, Y and Z. Trans rotates them as a vector through Vector3.GetTransform, which can
 * give negative components; Abs returns a copy with every component made non-negative.
 */
namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class Size3D
    {
        public Size3D()
        {
            X = 0;
            Y = 0;
            Z = 0;
        }

        public Size3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get => x; set => x = value; }
        public double Y { get => y; set => y = value; }
        public double Z { get => z; set => z = value; }

        private double z;
        private double x;
        private double y;

        /// <summary>
        /// The angles are in degrees, applied about X, then Y, then Z. For example, (10, 2, 0) with
        /// rotZ 90 becomes (-2, 10, 0), and Abs then gives (2, 10, 0).
        /// </summary>
        public Size3D Trans(double rotX, double rotY, double rotZ)
        {
            Vector3 v = Vector3.GetTransform(new Vector3(X, Y, Z), rotX, rotY, rotZ);
            return new Size3D(v.X, v.Y, v.Z);
        }

        public Size3D Abs()
        {
            return Abs(this);
        }

        public Size3D Abs(Size3D size3D)
        {
            return new Size3D(System.Math.Abs(size3D.X), System.Math.Abs(size3D.Y), System.Math.Abs(size3D.Z));
        }
    }
}
