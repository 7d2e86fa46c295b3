/*
 * Carries a catalog product Id, its code and an OrderId together, with no validation on any field.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class GetCatalogProductsOrderInput
    {
        public Guid CatalogProductId { get; set; }
        public string CatalogProductCode { get; set; }
        public string OrderId { get; set; }
    }
}
