/*
 * Input for updating an order type, with the same fields and validation limits as
 * OrderTypeCreateDto; only the create input marks OrderPrefix virtual.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeUpdateDto
    {
        /// <summary>
        /// A null, empty or whitespace-only name fails Required; more than 50 characters fails
        /// StringLength.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string OrderTypeName { get; set; }

        [StringLength(150)]
        public string OrderTypeDescription { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual bool IsEnable { get; set; }

        public virtual bool IsKjlAfterSale { get; set; }

        public bool IsUrgent { get; set; }
        public bool IsTopPriority { get; set; }
        public bool IsRemedyOrder { get; set; }

        public bool IsSalesReturnOrder { get; set; }

        [StringLength(20)]
        public string OrderPrefix { get; set; }

        [StringLength(20)]
        public string OrderSuffix { get; set; }

        /// <summary>
        /// Nullable, so an update can leave Type unset.
        /// </summary>
        public OrderTypeEnum? Type { get; set; }
        [Required]
        public int WorkflowDesignType { get; set; }
        public Guid? WorkflowDesignId { get; set; }
    }
}
