/*
 * Pairs a workflow Id with a list of dealer Ids. Required rejects a null DealerIds list but not an
 * empty one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Dealers
{
   public class WorkflowDealerUpdateInput
    {
        /// <summary>
        /// 工作流Id
        /// </summary>
        [Required]
        public Guid WorkflowId { get; set; }

        /// <summary>
        /// 经销商Id列表
        /// </summary>
        [Required]
        public List<Guid> DealerIds { get; set; }
    }
}
