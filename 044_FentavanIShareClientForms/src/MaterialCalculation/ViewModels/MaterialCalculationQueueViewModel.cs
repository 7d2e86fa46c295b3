/*
 * Holds one calculation queue entry, copied by property name from MaterialCalculationQueueDto. It
 * carries the batch number, the order numbers as one string, the status, and the calculation node.
 */
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculations;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    public class MaterialCalculationQueueViewModel
    {
        public System.Guid Id { get; set; }
        public string MCNO { get; set; }
        public string OrderNos { get; set; }
        public CalculationStatus CalculationStatus { get; set; }
        public virtual CalculationNodeType CalculationNode { get; set; }
    }
}
