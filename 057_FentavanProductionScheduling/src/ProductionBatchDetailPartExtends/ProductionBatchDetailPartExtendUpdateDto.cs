
namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
    /// <summary>
    /// Update input of a production batch part's extra fields.
    /// </summary>
    public class ProductionBatchDetailPartExtendUpdateDto
    {
    }
}
