/*
 * Holds five float margin values: a border plus left, right, top and bottom.
 */
namespace DataCutting.Entity.DataModel
{
    public class MarginPaddFloat
    {
        public float border { get; set; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}
