/*
 * Output shape of an abnormal part with a Guid Id and audit fields; AbnormalPartName appears here
 * but not in the create or update DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartDto : AuditedEntityDto<Guid>
    {
        public string Handler { get; set; }

        public string Code { get; set; }
        /// <summary>
        /// 异常部件名称,存类型ID
        /// </summary>
        public string AbnormalPartName { get; set; }

        public Guid? StandardOrderOperationId { get; set; }
    }
}
