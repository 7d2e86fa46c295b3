
namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
    /// <summary>
    /// Create input of a production batch part's extra fields.
    /// </summary>
    public class ProductionBatchDetailPartExtendCreateDto
    {
    }
}
