/*
 * Request that assigns one workflow to a list of order types. [Required] on the list rejects only
 * null, so an empty list passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    public class OrderTypeWorkflowUpdateInput
    {
        /// <summary>
        /// 流程Id
        /// </summary>
        [Required]
        public Guid WorkflowId { get; set; }

        /// <summary>
        /// 订单类型Id
        /// </summary>
        [Required]
        public List<Guid> OrderTypeIds { get; set; }
    }
}
