/*
 * Bundles one package detail with the package and order item detail it links to, so all three come
 * back in a single result; each part is a read DTO and may be null.
 */
using Fentavan.SplitOrder.CatalogProductPackages;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackageDetails
{
    public class CatalogProductPackageDetailWithNavigationPropertiesDto
    {
        public CatalogProductPackageDetailDto CatalogProductPackageDetail { get; set; }
        public CatalogProductPackageDto CatalogProductPackage { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
    }
}
