/*
 * Carries an array of MPR content lines with an integer width and height.
 */
namespace Fentavan.SplitOrder.ItemDetailTransforms
{
    public class GetMprStringInput
    {
        public string[] mprContent { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
