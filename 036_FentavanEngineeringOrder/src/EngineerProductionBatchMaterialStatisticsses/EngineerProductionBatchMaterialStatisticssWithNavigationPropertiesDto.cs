/*
 * Pairs a material statistics record with a production batch DTO in one object, one per property,
 * so both are read together.
 */
using Fentavan.EngineeringOrder.EngineerProductionBatches;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public class EngineerProductionBatchMaterialStatisticssWithNavigationPropertiesDto
    {
        public EngineerProductionBatchMaterialStatisticssDto EngineerProductionBatchMaterialStatisticss { get; set; }
        public EngineerProductionBatchDto EngineerProductionBatch { get; set; }
    }
}
