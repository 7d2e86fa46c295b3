/*
 * One material and thickness combination reported as missing.
 */
namespace Fentavan.Optimization.ImportFiles
{
    public class MissingMaterialDto
    {
        public string Material { get; set; }

        public decimal Thickness { get; set; }
    }
}
