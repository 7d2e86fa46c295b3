/*
 * Pairs one attachment with a catalog product DTO in a single result; either reference may be
 * null.
 */
using Fentavan.SplitOrder.CatalogProducts;

namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    public class CatalogProductAttachmentWithNavigationPropertiesDto
    {
        public CatalogProductAttachmentDto CatalogProductAttachment { get; set; }
        public CatalogProductDto CatalogProduct { get; set; }

    }
}
