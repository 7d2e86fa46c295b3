
/*
 * Holds a pictures string with a material code, Wono and optional length and width.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerOffcutOptimizeSawPictureBrowseDto
    {
        public string Pictures { get; set; }
        public string MaterialCode { get; set; }
        public string Wono { get; set; }
        public float? Length { get; set; }
        public float? Width { get; set; }
    }
}
