/*
 * Identifies a deletion by plan number, order id and routing split, with an IsSingleOrder flag. No
 * field is marked required.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public  class DeleteProductionBatchDetailDto
    {
        public string PlanNo { get; set; }

        public string OrderId { get; set; }

        public string RoutingSplit { get; set; }

        public bool IsSingleOrder { get; set; }
    }
}
