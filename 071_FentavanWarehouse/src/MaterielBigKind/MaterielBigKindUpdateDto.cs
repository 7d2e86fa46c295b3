/*
 * Update input for a material big kind that matches the create shape member for member, including
 * the inherited Id and audit fields, so one set of values fills either.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielBigKind
{
    public class MaterielBigKindUpdateDto : AuditedEntityDto<Guid>
    {
        public virtual string ItemType { get; set; }
        public virtual string ItemTypeDesc { get; set; }

        public Guid? ParentId { get; set; }
        public virtual string NodeIndex { get; set; }

        public int Layer { get; set; }
        public virtual string MaterielType { get; set; }
    }
}
