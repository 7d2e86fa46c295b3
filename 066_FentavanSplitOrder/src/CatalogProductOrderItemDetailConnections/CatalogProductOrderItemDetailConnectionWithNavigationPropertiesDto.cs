/*
 * Pairs one connection record with its linked detail record so a caller gets both in a single
 * result object.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    public class CatalogProductOrderItemDetailConnectionWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDetailConnectionDto CatalogProductOrderItemDetailConnection { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
    }
}
