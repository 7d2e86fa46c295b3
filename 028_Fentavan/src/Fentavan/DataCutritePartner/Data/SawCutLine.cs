/*
 * A saw cut as a straight line from start point to end point, in decimal coordinates.
 */
namespace Fentavan.DataCutritePartner.Data
{
    /// <summary>
    /// Set of saw-cut points
    /// </summary>
    public class SawCutLine
    {
        public decimal startPointX { get; set; }

        public decimal startPointY { get; set; }

        public decimal endPointX { get; set; }

        public decimal endPointY { get; set; }
    }
}
