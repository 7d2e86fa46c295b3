/*
 * Query for a paged, sorted list of order types: a free-text filter plus optional per-field
 * criteria.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class GetOrderTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderTypeName { get; set; }

        public string OrderTypeDescription { get; set; }

        /// <summary>
        /// The nullable flags let a query leave IsEnable, IsDefault or IsRemedyOrder unset instead
        /// of forcing true or false.
        /// </summary>
        public bool? IsEnable { get; set; }

        public bool? IsDefault { get; set; }

        public bool? IsRemedyOrder { get; set; }

        public string OrderSuffix { get; set; }
        public int? WorkflowDesignType { get; set; }
        public Guid? WorkflowDesignId { get; set; }
    }
}
