using Fentavan.StandardOrder.StandardProductionBatchDetailParts;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailPartExtends
{
    /// <summary>
    /// The edge profiles of a batch part with the part.
    /// </summary>
    public class StandardProductionBatchDetailPartExtendWithNavigationPropertiesDto
    {
        public StandardProductionBatchDetailPartExtendDto StandardProductionBatchDetailPartExtend { get; set; }
        public StandardProductionBatchDetailPartDto StandardProductionBatchDetailPart { get; set; }
    }
}
