/*
 * Pairs a record Id with a ParentId. Both are non-nullable Guids, so an unset value stays
 * Guid.Empty.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class PackageParentIdInput
    {
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
    }
}
