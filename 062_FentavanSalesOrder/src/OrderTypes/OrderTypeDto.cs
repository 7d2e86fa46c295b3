/*
 * Output shape of an order type: the fields of the create and update inputs, without their
 * validation attributes, plus a Guid Id and the creation, modification and deletion audit fields
 * from FullAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeDto : FullAuditedEntityDto<Guid>
    {
        public string OrderTypeName { get; set; }

        public string OrderTypeDescription { get; set; }

        public int WorkflowDesignType { get; set; }
        public OrderTypeEnum? Type { get; set; }

        public bool IsEnable { get; set; }

        public bool IsDefault { get; set; }

        public bool IsRemedyOrder { get; set; }

        public bool IsUrgent { get; set; }
        public bool IsTopPriority { get; set; }
        
        public bool IsKjlAfterSale { get; set; }

        public bool IsSalesReturnOrder { get; set; }

        public string OrderPrefix { get; set; }

        public string OrderSuffix { get; set; }

        /// <summary>
        /// Nullable, so an order type can be returned with no workflow design Guid.
        /// </summary>
        public Guid? WorkflowDesignId { get; set; }
    }
}
