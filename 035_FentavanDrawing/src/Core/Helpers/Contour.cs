/*
 * Plain data holder for one contour segment. It stores start and end points on three axes, an X/Y
 * center with a radius, two flags and an Id, and has no behavior of its own.
 */
namespace Fentavan.Drawing.Core.Helpers
{
    public class Contour
    {
        public int Id { get; set; }
        public float StartX { get; set; }
        public float StartY { get; set; }
        public float StartZ { get; set; }
        public float EndX { get; set; }
        public float EndY { get; set; }
        public float EndZ { get; set; }
        public float CenterX { get; set; }
        public float CenterY { get; set; }
        public float Radius { get; set; }
        public bool IsSmallSize { get; set; }
        public bool IsCCW { get; set; }
    }
}
