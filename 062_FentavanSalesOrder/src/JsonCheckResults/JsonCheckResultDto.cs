/*
 * Output shape of a stored check result. AuditedEntityDto<Guid> adds the Guid Id plus creation and
 * last-modification time and user fields. Unlike the condition and rule DTOs, it has no deletion
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckResults
{
    public class JsonCheckResultDto : AuditedEntityDto<Guid>
    {
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public CheckStatusType CheckStatus { get; set; }
        public int ErrorQty { get; set; }
        public string JsonExceptionMessage { get; set; }
        public string JsonResult { get; set; }
        public Guid? JsonResultFileId { get; set; }
        public DateTime? CheckTime { get; set; }
        public virtual string InterfaceSuccess { get; set; }

        public virtual string InterfaceMsg { get; set; }

        public virtual string Version { get; set; }
        public virtual int ModifyStatus { get; set; }
    }
}
