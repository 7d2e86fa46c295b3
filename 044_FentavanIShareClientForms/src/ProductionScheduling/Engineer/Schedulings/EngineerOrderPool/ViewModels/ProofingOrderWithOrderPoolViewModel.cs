/*
 * Groups one order with its extension record and its production solution order. Each of the three
 * references stays null until it is set.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels
{
 public   class ProofingOrderWithOrderPoolViewModel
    {
        public ProofingOrderViewModel ProofingOrder { get; set; }
        public ProofingOrderExtendViewModel ProofingOrderExtend { get; set; }
        public ProofingOrderProductionSolutionOrderViewModel ProofingOrderProductionSolutionOrder { get; set; }
    }
}
