/*
 * Pairs one edge record with its linked detail record so a caller gets both in a single result
 * object.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailEdges
{
    public class CatalogProductOrderItemDetailEdgeWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDetailEdgeDto CatalogProductOrderItemDetailEdge { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
    }
}
