// Stand-in for netDxf: a line between two world points.
namespace netDxf.Entities
{
    public class Line : EntityObject
    {
        public Vector3 StartPoint { get; set; }

        public Vector3 EndPoint { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            StartPoint = transformation * StartPoint + translation;
            EndPoint = transformation * EndPoint + translation;
            Normal = TransformNormal(transformation);
        }
    }
}
