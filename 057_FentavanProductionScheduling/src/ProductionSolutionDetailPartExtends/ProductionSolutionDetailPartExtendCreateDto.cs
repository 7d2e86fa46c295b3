
namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Create input of a production solution part's extra fields.
    /// </summary>
    public class ProductionSolutionDetailPartExtendCreateDto
    {
    }
}
