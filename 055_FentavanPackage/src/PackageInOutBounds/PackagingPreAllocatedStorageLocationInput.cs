/*
 * Request to pre-allocate storage locations for one package code. It carries a list of package
 * entries, and each entry gives its orders, category and storehouse.
 */
using System.Collections.Generic;

namespace Fentavan.Package.PackageInOutBounds
{
    public class PackagingPreAllocatedStorageLocationInput
    {
        public string PackageCode { get; set; }
        public List<PackageInfoDto> packageInfoDtos { get; set; }
    }
    /// <summary>
    /// One entry in the pre-allocation list. It gives a storehouse code for a package under its
    /// sales order and order.
    /// </summary>
    public class PackageInfoDto
    {
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PACategory { get; set; }
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
    }
}
