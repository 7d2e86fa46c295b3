/*
 * Links a production work order number to a stack id; both properties are settable strings.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs
{
    public class WorkOrderStack
    {
        /// <summary>
        /// 生产工单号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 料垛号
        /// </summary>
        public string StackId { get; set; }
    }
}
