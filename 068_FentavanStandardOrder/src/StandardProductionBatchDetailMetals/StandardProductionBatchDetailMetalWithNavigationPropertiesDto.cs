using Fentavan.StandardOrder.StandardProductionBatchDetails;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailMetals
{
    /// <summary>
    /// A metal fitting with its production batch detail.
    /// </summary>
    public class StandardProductionBatchDetailMetalWithNavigationPropertiesDto
    {
        public StandardProductionBatchDetailMetalDto StandardProductionBatchDetailMetal { get; set; }
        public StandardProductionBatchDetailDto StandardProductionBatchDetail { get; set; }
    }
}
