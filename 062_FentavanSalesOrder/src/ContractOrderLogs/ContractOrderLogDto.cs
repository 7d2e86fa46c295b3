/*
 * Output shape of one contract order log entry, with creation and modification audit fields from
 * the AuditedEntityDto<Guid> base.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ContractOrderLogs
{
    public class ContractOrderLogDto : AuditedEntityDto<Guid>
    {
        public string Handler { get; set; }

        public string RoleName { get; set; }

        public string WorkflowNodeName { get; set; }

        public string ExceptionMsg { get; set; }

        /// <summary>
        /// Typed as OperateStatusType from the SalesOrders namespace.
        /// </summary>
        public OperateStatusType OperateStatus { get; set; }

        public string RejectType { get; set; }

        //订单Id
        public string ContractOrderNo { get; set; }

        public string WorkflowFile { get; set; }

        /// <summary>
        /// Nullable Guid, unlike the string ContractOrderNo, so a log entry can exist without it.
        /// </summary>
        public Guid? ContractOrderId { get; set; }
    }
}
