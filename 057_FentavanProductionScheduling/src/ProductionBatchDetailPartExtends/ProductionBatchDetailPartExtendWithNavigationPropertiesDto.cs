using Fentavan.ProductionScheduling.ProductionBatchDetailParts;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
    /// <summary>
    /// A ProductionBatchDetailPartExtend row with its ProductionBatchDetailPart, as the list and
    /// navigation-property gets return it.
    /// </summary>
    public class ProductionBatchDetailPartExtendWithNavigationPropertiesDto
    {
        public ProductionBatchDetailPartExtendDto ProductionBatchDetailPartExtend { get; set; }
        public ProductionBatchDetailPartDto ProductionBatchDetailPart { get; set; }
    }
}
