/*
 * Holds a Pictures string with a material code, Wono, and optional float length and width. No
 * field is validated.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class OffcutOptimizeSawPictureBrowseDto
    {
        public string Pictures { get; set; }
        public string MaterialCode { get; set; }
        public string Wono { get; set; }
        public float? Length { get; set; }
        public float? Width { get; set; }
    }
}
