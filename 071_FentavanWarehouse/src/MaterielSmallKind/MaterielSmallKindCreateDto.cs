/*
 * Create input for a material small kind, linked to a big kind by a nullable id and carrying
 * inherited audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielSmallKind
{
    public class MaterielSmallKindCreateDto : AuditedEntityDto<Guid>
    {
        public virtual string SmallItemType { get; set; }
        public virtual string SmallItemTypeDesc { get; set; }

        public Guid? MaterielBigKindId { get; set; }
    }
}
