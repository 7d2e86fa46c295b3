/*
 * Pairs a CatalogProductDto with a CatalogDto in one object. Both are reference properties and can
 * be null.
 */
using Fentavan.SplitOrder.Catalogs;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class CatalogProductWithNavigationPropertiesDto
    {
        public CatalogProductDto CatalogProduct { get; set; }
        public CatalogDto Catalog { get; set; }
    }
}
