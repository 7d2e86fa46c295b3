/*
 * Carries a reject request for a sales order keyed by the inherited Id; only NodeId is validated
 * as required, and rejected orders can be named by Guid or by order number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrderFiles.Etos;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class ProcessRejectDto : EntityDto<Guid>
    {
        [Required]
        public string NodeId { get; set; }

        public string File { get; set; }

        public string Message { get; set; }

        public string RejectType { get; set; }

        public bool IsClient { get; set; }
        public List<Guid> RejectOrderIds { get; set; }
        public List<string> RejectOrderNos { get; set; }
        public FacotryOrderUnlockEto FacotryOrderUnlockEto { get; set; }
    }
}
