/*
 * Paged, sorted query input for material small kinds, filtered by text, small item type and its
 * description, and an optional big kind id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielSmallKind
{
    public class GetMaterielSmallKindInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public virtual string SmallItemType { get; set; }
        public virtual string SmallItemTypeDesc { get; set; }

        public Guid? MaterielBigKindId { get; set; }
    }
}
