/*
 * Pairs an order id with a package code, both as strings.
 */
namespace Fentavan.Intergration.Domain.Shared.Packages.PackageInOutBounds.Etos
{
    public class PackageInOutBoundsEto
    {
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
    }
}
