/*
 * Returned workflow log entry with the creation and modification audit fields from
 * AuditedEntityDto and a nullable order Id.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public class WorkflowLogDto : AuditedEntityDto<Guid>
    {

        public string Handler { get; set; }

        public string RoleName { get; set; }

        public string WorkflowNodeName { get; set; }

        public string ExceptionMsg { get; set; }

        public OperateStatusType OperateStatus { get; set; }
        public string RejectType { get; set; }
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// Neither the create input nor the update input carries this field.
        /// </summary>
        public string WorkflowFile { get; set; }
        public Guid? SalesOrderId { get; set; }
    }
}
