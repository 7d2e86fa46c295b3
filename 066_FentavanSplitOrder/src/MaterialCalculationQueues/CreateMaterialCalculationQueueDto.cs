/*
 * Bundles everything needed to create a calculation queue: the queue record, two lists of detail
 * rows kept apart by where they came from, and the way the queue is created.
 */
using Fentavan.SplitOrder.MaterialCalculationQueueDetails;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
   public class CreateMaterialCalculationQueueDto
    {
        //核算任务明细基材数据
        public List<MaterialCalculationQueueDetailDto> MaterialCalculationQueueDetailDtoForBaseMateriel { get; set; }
        //核算任务明细用户录入数据
        public List<MaterialCalculationQueueDetailDto> MaterialCalculationQueueDetailDtoForUserInput { get; set; }
        //核算任务数据
        public MaterialCalculationQueueDto materialCalculationQueueDto { get; set; }
        //创建核算任务的方式
        public CreateMaterialCalculationQueueWay CreateMaterialCalculationQueueWay { get; set; }
    }
}
