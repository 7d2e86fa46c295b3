
namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
    /// <summary>
    /// Input of UpdateProductionBatchDetailPartAsync.
    /// </summary>
    public class UpdateProductionBatchDetailPartDto
    {
    }
}
