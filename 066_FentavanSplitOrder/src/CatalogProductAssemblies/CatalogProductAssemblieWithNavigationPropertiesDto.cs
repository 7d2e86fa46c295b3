/*
 * Pairs a CatalogProductAssemblieDto with a CatalogProductOrderItemDetailDto so one result carries
 * both records. Either property may be null.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    public class CatalogProductAssemblieWithNavigationPropertiesDto
    {
        public CatalogProductAssemblieDto CatalogProductAssemblie { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
    }
}
