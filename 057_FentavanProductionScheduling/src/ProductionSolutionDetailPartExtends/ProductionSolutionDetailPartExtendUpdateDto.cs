
namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Update input of a production solution part's extra fields.
    /// </summary>
    public class ProductionSolutionDetailPartExtendUpdateDto
    {
    }
}
