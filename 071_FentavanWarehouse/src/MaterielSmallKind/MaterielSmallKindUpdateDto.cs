/*
 * Update input for a small kind, a plain class without Id or audit fields that holds only editable
 * values.
 */
using System;

namespace Fentavan.Warehouse.MaterielSmallKind
{
    public class MaterielSmallKindUpdateDto
    {
        public virtual string SmallItemType { get; set; }
        public virtual string SmallItemTypeDesc { get; set; }

        public Guid? MaterielBigKindId { get; set; }
    }
}
