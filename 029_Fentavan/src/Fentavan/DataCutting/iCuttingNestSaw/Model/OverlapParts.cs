/*
 * Records a part placed in a node: its index, quantity, rotation flag and size.
 */
namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
   public class  OverlapParts
    {
        public int PartIndex { get; set; }
        public int Qty { get; set; }
        public bool IsRotate { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }
}
