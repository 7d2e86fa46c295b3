// Stand-in for netDxf: a 2D polyline, vertices (with bulges for arc segments) in the plane of its normal at its elevation.
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class Polyline2DVertex
    {
        public Polyline2DVertex(double x, double y)
            : this(x, y, 0)
        {
        }

        public Polyline2DVertex(double x, double y, double bulge)
        {
            Position = new Vector2(x, y);
            Bulge = bulge;
        }

        public Vector2 Position { get; set; }

        public double Bulge { get; set; }
    }

    public class Polyline2D : EntityObject
    {
        public List<Polyline2DVertex> Vertexes { get; } = new List<Polyline2DVertex>();

        public bool IsClosed { get; set; }

        public double Thickness { get; set; }

        public double Elevation { get; set; }

        /// <summary>Each vertex is moved in world space and put back in the plane of the new normal; a mirror turns the bulges.</summary>
        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            var oldNormal = Normal;
            var oldElevation = Elevation;
            Normal = TransformNormal(transformation);
            var mirrored = Ocs.Mirrors(transformation, oldNormal, Normal);
            for (var i = 0; i < Vertexes.Count; i++)
            {
                var vertex = Vertexes[i];
                var world = Ocs.ToWorld(new Vector3(vertex.Position.X, vertex.Position.Y, oldElevation), oldNormal);
                var local = Ocs.FromWorld(transformation * world + translation, Normal);
                vertex.Position = new Vector2(local.X, local.Y);
                if (mirrored)
                    vertex.Bulge = -vertex.Bulge;
                if (i == 0)
                    Elevation = local.Z;
            }
        }
    }
}
