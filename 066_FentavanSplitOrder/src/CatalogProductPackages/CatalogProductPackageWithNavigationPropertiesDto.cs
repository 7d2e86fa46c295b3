/*
 * Pairs one package with the catalog product linked to it, each as its own read DTO in one result.
 */
using Fentavan.SplitOrder.CatalogProducts;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public class CatalogProductPackageWithNavigationPropertiesDto
    {
        public CatalogProductPackageDto CatalogProductPackage { get; set; }
        public CatalogProductDto CatalogProduct { get; set; }
    }
}
