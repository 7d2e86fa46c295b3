// Stand-in for netDxf: the base of drawing entities (colour, transformation) and the object coordinate system of planar ones.
namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        public AciColor Color { get; set; } = AciColor.ByLayer;

        public Vector3 Normal { get; set; } = Vector3.UnitZ;

        /// <summary>Moves the entity: every point p becomes transformation * p + translation.</summary>
        public abstract void TransformBy(Matrix3 transformation, Vector3 translation);

        public void TransformBy(Matrix4 transformation) => TransformBy(transformation.Linear, transformation.Offset);

        /// <summary>The new normal of a planar entity; a transformation that flattens it keeps the old one.</summary>
        internal Vector3 TransformNormal(Matrix3 transformation)
        {
            var normal = (transformation * Normal).Normalized();
            return normal.Length < 1e-12 ? Normal : normal;
        }
    }

    /// <summary>The DXF arbitrary axis algorithm: the x and y axes of the plane a normal stands on.</summary>
    internal static class Ocs
    {
        internal static void Axes(Vector3 normal, out Vector3 axisX, out Vector3 axisY)
        {
            normal = normal.Normalized();
            var world = System.Math.Abs(normal.X) < 1.0 / 64 && System.Math.Abs(normal.Y) < 1.0 / 64
                ? new Vector3(0, 1, 0)
                : Vector3.UnitZ;
            axisX = Vector3.Cross(world, normal).Normalized();
            axisY = Vector3.Cross(normal, axisX).Normalized();
        }

        internal static Vector3 ToWorld(Vector3 point, Vector3 normal)
        {
            Axes(normal, out var axisX, out var axisY);
            return axisX * point.X + axisY * point.Y + normal.Normalized() * point.Z;
        }

        internal static Vector3 FromWorld(Vector3 point, Vector3 normal)
        {
            Axes(normal, out var axisX, out var axisY);
            return new Vector3(Vector3.Dot(point, axisX), Vector3.Dot(point, axisY), Vector3.Dot(point, normal.Normalized()));
        }

        /// <summary>The angle, in degrees, of a world direction within the plane of a normal.</summary>
        internal static double Angle(Vector3 direction, Vector3 normal)
        {
            var local = FromWorld(direction, normal);
            var degrees = System.Math.Atan2(local.Y, local.X) * 180 / System.Math.PI;
            return degrees < 0 ? degrees + 360 : degrees;
        }

        /// <summary>Whether a transformation turns the plane of a normal over (its x and y axes swap handedness).</summary>
        internal static bool Mirrors(Matrix3 transformation, Vector3 oldNormal, Vector3 newNormal)
        {
            Axes(oldNormal, out var axisX, out var axisY);
            return Vector3.Dot(Vector3.Cross(transformation * axisX, transformation * axisY), newNormal) < 0;
        }

        internal static Vector3 Direction(double degrees, Vector3 normal)
        {
            var radians = degrees * System.Math.PI / 180;
            return ToWorld(new Vector3(System.Math.Cos(radians), System.Math.Sin(radians), 0), normal);
        }
    }
}
