/*
 * Carries a list of order name and config code pairs, plus one NewSolutionConfigCode, one product
 * date and one urgency flag shared by the whole list.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class UpdateProductionSolutionOrderConfigInput
    {
        public List<ProductionSolutionOrderConfigInfo> ProductionSolutionOrderConfigInfos { get; set; }
        public string NewSolutionConfigCode { get; set; }
        /// <summary>
        /// Not nullable, so an omitted date arrives as DateTime.MinValue.
        /// </summary>
        public DateTime ProductDate { get; set; }
        public bool IsUrgent { get; set; }
    }

    public class ProductionSolutionOrderConfigInfo
    {
        public string OrderName { get; set; }
        public string SolutionConfigCode { get; set; }
    }
}
