/*
 * Returned material big kind, with the same members as the create and update inputs plus the Id
 * and audit times inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielBigKind
{
    public class MaterielBigKindDto : AuditedEntityDto<Guid>
    {
        public virtual string ItemType { get; set; }
        public virtual string ItemTypeDesc { get; set; }

        public Guid? ParentId { get; set; }
        public virtual string NodeIndex { get; set; }

        public int Layer { get; set; }
        public virtual string MaterielType { get; set; }
    }
}
