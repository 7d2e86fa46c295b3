/*
 * Shape of a check result with the Guid Id and the creation and modification audit fields from
 * AuditedEntityDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXCheckResults
{
    public class IXCheckResultDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public int ErrorQty { get; set; }

        public string CheckResult { get; set; }

        public Guid? CheckResultFileId { get; set; }
    }
}
