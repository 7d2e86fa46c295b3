// Stand-in for netDxf: circles and arcs, a world centre and a radius in the plane of their normal.
namespace netDxf.Entities
{
    public class Circle : EntityObject
    {
        public Vector3 Center { get; set; }

        public double Radius { get; set; }

        public double Thickness { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            var rim = transformation * Ocs.Direction(0, Normal);
            Normal = TransformNormal(transformation);
            Center = transformation * Center + translation;
            Radius *= rim.Length;
        }
    }

    public class Arc : EntityObject
    {
        /// <summary>An arc in the XY plane, its angles in degrees counter-clockwise from the x axis.</summary>
        public Arc(Vector2 center, double radius, double startAngle, double endAngle)
        {
            Center = new Vector3(center.X, center.Y, 0);
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }

        public Vector3 Center { get; set; }

        public double Radius { get; set; }

        public double StartAngle { get; set; }

        public double EndAngle { get; set; }

        /// <summary>The end directions move with the arc; a mirroring transformation swaps start and end.</summary>
        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            var oldNormal = Normal;
            var start = transformation * Ocs.Direction(StartAngle, oldNormal);
            var end = transformation * Ocs.Direction(EndAngle, oldNormal);
            Normal = TransformNormal(transformation);
            Center = transformation * Center + translation;
            Radius *= start.Length;
            var mirrored = Ocs.Mirrors(transformation, oldNormal, Normal);
            var startAngle = Ocs.Angle(start, Normal);
            var endAngle = Ocs.Angle(end, Normal);
            StartAngle = mirrored ? endAngle : startAngle;
            EndAngle = mirrored ? startAngle : endAngle;
        }
    }
}
