/*
 * Holds the saw kerf width and the front and back trim sizes.
 */
namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    public class CutConfig
    {
        public float SawWidth { get; set; }
        public float RecutFront { get; set; }
        public float RecutBack { get; set; }
    }
}
