/*
 * Carries order and solution code pairs with a flag for confirming their batch; the list starts
 * null.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.ProductionSolutionOrders.Eto
{
   public class BatchStatusChangeEto
    {
       /// <summary>
       /// 订单编码和方案编码信息
       /// </summary>
       public List<CreateBatchEto> createBatchEtos { get; set; }
       /// <summary>
       /// 修改批次状态
       /// </summary>
       public bool IsConfirmBatch { get; set; }
    }
}
