/*
 * Plain data holders: an order type with its flags, suffix and optional workflow design id, and a
 * workflow design's id and name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.OrderType.ViewModel
{
    public  class OrderTypeModel
    {
        public Guid Id { get; set; }
        public string OrderTypeName { get; set; }
        public string OrderTypeDescription { get; set; }
        public bool IsEnable { get; set; }
        public bool IsRemedyOrder { get; set; }
        public string OrderSuffix { get; set; }

        /// <summary>
        /// Nullable, so an order type may have no workflow design.
        /// </summary>
        public Guid? WorkflowDesignId { get; set; }
    }

    public class WorkflowDesignModel
    {
        /// <summary>
        /// AutoGenerateField = false keeps UI controls that build fields automatically from hiding
        /// nothing else but this Id.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
