/*
 * A cylinder with a base centre, a radius and a height, plus an axis line that is built once when
 * the cylinder is constructed.
 */
namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class Cylinder
    {
        private Point3D _centre;
        /// <summary>
        /// 半径
        /// </summary>
        private double _radius;
        private double _height;
        private Line3D _axis;

        public Cylinder(Point3D centre, double radius, double height)
        {
            _centre = centre;
            _radius = radius;
            _height = height;
            // The axis runs from the centre straight up along +Z by the height; the setters for
            // Centre and Height do not rebuild it.
            _axis = new Line3D(centre, new Point3D(centre.X, centre.Y, centre.Z + height));
        }

        public Point3D Centre { get => _centre; set => _centre = value; }
        public double Radius { get => _radius; set => _radius = value; }
        public double Height { get => _height; set => _height = value; }
        public Line3D Axis { get => _axis; set => _axis = value; }
    }
}
