/*
 * Holds two packing settings: a split-by-max-edge flag and an area-difference rate.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public class RectanglePackerConfiguration {
        public bool SplitRectangleByMaxEdge { get; set; }
        public float AreaDiffIsBigRate { get; set; }
    }
}
