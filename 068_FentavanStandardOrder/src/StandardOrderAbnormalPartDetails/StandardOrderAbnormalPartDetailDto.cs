/*
 * Output shape of an abnormal part detail with a Guid Id and audit fields; it adds Code, which
 * neither the create nor the update DTO carries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public class StandardOrderAbnormalPartDetailDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 异常部件描述,存类型ID
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Nullable link to the owning abnormal part.
        /// </summary>
        public Guid? StandardOrderAbnormalPartId { get; set; }

        /// <summary>
        /// 故障代码
        /// </summary>
        public string DetailCode { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
