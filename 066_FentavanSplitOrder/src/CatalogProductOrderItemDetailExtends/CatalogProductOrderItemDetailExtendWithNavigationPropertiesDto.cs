/*
 * Pairs an extend record's DTO with the DTO of the detail record it links to, so one result
 * carries both; either property may be null, since neither is initialized.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    public class CatalogProductOrderItemDetailExtendWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDetailExtendDto CatalogProductOrderItemDetailExtend { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
        
    }
}
