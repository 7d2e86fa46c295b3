/*
 * Pairs a product Id with a target CatalogId. Both are non-nullable Guids.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class GetCatalogProductChangeCatalogInput
    {
        public Guid Id { get; set; }
        public Guid CatalogId { get; set; }
    }
}
