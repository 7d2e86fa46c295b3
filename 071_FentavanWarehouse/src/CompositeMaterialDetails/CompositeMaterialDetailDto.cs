/*
 * Returns a composite material detail with its Id and audit fields, plus the same fields as the
 * create and update inputs but without their validation attributes.
 */
using System;
using Fentavan.Intergration;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public class CompositeMaterialDetailDto : AuditedEntityDto<Guid>
    {
        public Guid? BaseMaterielId { get; set; }

        public string Code { get; set; }

        public string Creator { get; set; }

        public string ItemTypeDesc { get; set; }

        public string MappingName { get; set; }

        public string ParentCode { get; set; }

        public Guid? ParentId { get; set; }

        public CompositeMaterialStatus Status { get; set; }

        public virtual int CompositeMaterialDetailCnt { get; set; }
    }
}
