/*
 * Data holder for one material calculation row: calculation and order numbers, item details, item
 * type, compute type, calculation node and a count.
 */
using System;
using Fentavan.SplitOrder.MaterialCalculations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.MaterialCalculation.ViewModels
{
    public class MaterialCalculationViewModel
    {
        public Guid Id { get; set; }
        public string MCNO { get; set; }
        public string OrderNos { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public ItemType ItemType { get; set; }
        public string UnitCode { get; set; }
        public int ComputeType { get; set; }
        public CalculationNodeType CalculationNode { get; set; }
        /// <summary>
        /// Cnt is the only virtual property, so only it can be overridden by a subclass.
        /// </summary>
        public virtual int Cnt { get; set; }
    }
}
