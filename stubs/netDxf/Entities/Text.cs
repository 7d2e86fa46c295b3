// Stand-in for netDxf: single-line and multi-line texts at a world position, in a style, turned by a rotation in their plane.
namespace netDxf.Entities
{
    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        BaselineLeft
    }

    public class Text : EntityObject
    {
        public string Value { get; set; }

        public double Height { get; set; } = 1;

        public double Rotation { get; set; }

        public Tables.TextStyle Style { get; set; }

        public Vector3 Position { get; set; }

        public TextAlignment Alignment { get; set; } = TextAlignment.BaselineLeft;

        /// <summary>Position, direction and height move with the text.</summary>
        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            var direction = transformation * Ocs.Direction(Rotation, Normal);
            var up = transformation * Ocs.Direction(Rotation + 90, Normal);
            Normal = TransformNormal(transformation);
            Position = transformation * Position + translation;
            Rotation = Ocs.Angle(direction, Normal);
            if (up.Length > 1e-12)
                Height *= up.Length;
        }
    }

    /// <summary>A multi-line text; the drawing writes it as a text attached at its top left.</summary>
    public class MText : Text
    {
        public MText(string text, Vector3 position, double height, double rectangleWidth)
        {
            Value = text;
            Position = position;
            Height = height;
            RectangleWidth = rectangleWidth;
            Alignment = TextAlignment.TopLeft;
        }

        public double RectangleWidth { get; set; }
    }
}
