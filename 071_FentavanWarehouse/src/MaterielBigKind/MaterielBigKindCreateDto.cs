/*
 * Carries the values for creating a material big kind: its type, description, layer, material type
 * and node index, a nullable ParentId, and the Id and audit fields it inherits.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielBigKind
{
    public class MaterielBigKindCreateDto : AuditedEntityDto<Guid>
    {
        public virtual string ItemType { get; set; }
        public virtual string ItemTypeDesc { get; set; }

        public Guid? ParentId { get; set; }
        public virtual string NodeIndex { get; set; }

        public int Layer { get; set; }
        public virtual string MaterielType { get; set; }
    }
}
