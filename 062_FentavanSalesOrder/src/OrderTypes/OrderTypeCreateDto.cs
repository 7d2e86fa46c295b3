/*
 * Input for creating an order type: name and description, behaviour flags, order prefix and
 * suffix, an optional type, and the workflow design settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeCreateDto
    {
        /// <summary>
        /// Required rejects a null, empty or whitespace-only name; StringLength then caps it at 50
        /// characters.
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

        /// <summary>
        /// Prefix and suffix are each capped at 20 characters; null passes because neither is
        /// Required.
        /// </summary>
        [StringLength(20)]
        public virtual string OrderPrefix { get; set; }

        [StringLength(20)]
        public string OrderSuffix { get; set; }
        public OrderTypeEnum? Type { get; set; }
        [Required]
        public int WorkflowDesignType { get; set; }
        public Guid? WorkflowDesignId { get; set; }
    }
}
