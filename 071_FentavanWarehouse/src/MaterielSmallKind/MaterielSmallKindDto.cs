/*
 * Returned small kind that takes only Id from EntityDto, so unlike the create input it exposes no
 * audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielSmallKind
{
    public class MaterielSmallKindDto : EntityDto<Guid>
    {
        public virtual string SmallItemType { get; set; }
        public virtual string SmallItemTypeDesc { get; set; }

        public Guid? MaterielBigKindId { get; set; }
    }
}
