/*
 * Wraps one string, named input, as a request body for bulk insertion.
 */
namespace Fentavan.Optimization.FillCPartAndStripOptimizationMaterials
{
    public class FillCPartBulkInsertDto
    {
        public string input { get; set; }
    }
}
