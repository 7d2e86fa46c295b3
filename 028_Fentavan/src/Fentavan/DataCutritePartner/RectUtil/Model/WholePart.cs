/*
 * Stores a position, a maximum width and height, and an outline of PointF points, with nothing
 * keeping them consistent.
 */
using System.Drawing;

namespace Fentavan.DataCutritePartner.RectUtil.Model
{
    public class WholePart
    {
        public float X { get; set; }

        public float Y { get; set; }

        public float MaxWidth { get; set; }

        public float MaxHeight { get; set; }

        public PointF[] PWhole { get; set; }
    }
}
