/*
 * One work item row: description, material, decimal length and width, quantity, grain, order id,
 * UPI and an integer priority, held as plain data without checks.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public class SplitViewModels
    {
        public string WorkDescription { get; set; }

        public string WorkMaterial { get; set; }

        public Decimal WorkLength { get; set; }

        public Decimal WorkWidth { get; set; }

        public Int32 WorkQty { get; set; }

        public String WorkGrain { get; set; }

        public string WorkOrderId { get; set; }

        public String UPI { get; set; }

        public Int32 Priority { get; set; }//优先级
    }

}
