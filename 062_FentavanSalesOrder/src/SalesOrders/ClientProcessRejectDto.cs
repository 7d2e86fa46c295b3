/*
 * Carries a reject request for a sales order keyed by the inherited Guid Id; validation requires
 * both the blocking activity Id and the node Id.
 */
using Fentavan.SalesOrder.SalesOrderFiles.Etos;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class ClientProcessRejectDto : EntityDto<Guid>
    {
        [Required]
        public string BlockingActivityId { get; set; }

        [Required]
        public string NodeId { get; set; }

        public string File { get; set; }

        public string Message { get; set; }

        public string RejectType { get; set; }

        public bool IsClient { get; set; }
        /// <summary>
        /// Rejected orders are named by Guid only here; the list is not initialised, so it stays
        /// null unless sent.
        /// </summary>
        public List<Guid> RejectOrderIds { get; set; }
        public FacotryOrderUnlockEto FacotryOrderUnlockEto { get; set; }
    }
}
