/*
 * Outcome of an outbound scan. It gives the scanned codes and the counts for the order, and the
 * same counts for its sales order. The sales-order packages are split into those that have left
 * storage and those still waiting, each listed with its storehouse.
 */
using System.Collections.Generic;

namespace Fentavan.Package.PackageInOutBounds
{
    public class PackageOutBoundScanResultDto
    {
        //订单号
        public string OrderId { get; set; }

        //料包码
        public List<string> PackageCodes { get; set; }
        //料包数量
        public int PackageCount { get; set; }
        //未出库数量
        public int NotOutBoundCount { get; set; }

        //出库数量
        public int OutBoundCount { get; set; }
        //未出库料包码
        public List<string> NotOutBoundPackageCodes { get; set; }
        //是否已经全部出库
        public bool IsAllOutBound { get; set; }
        /// <summary>
        /// These repeat the old ids from the scan request.
        /// </summary>
        public string OldSalesOrderId { get; set; }
        public string OldOrderId { get; set; }
        //销售单总料包数
        public int SalesOrderPackageCount { get; set; }
        //销售单已出库数
        public int SalesOrderIdOutBoundCount { get; set; }
        //销售单未出库数
        public int SalesOrderIdNotOutBoundCount { get; set; }
        //订单号列表
        public List<string> OrderIds { get; set; }
        //销售单未出库料包信息
        public List<PackageBinInfoDto> SalesOrderNotOutBoundInfo { get; set; }
        //销售单已出库料包信息
        public List<PackageBinInfoDto> SalesOrderOutBoundInfo { get; set; }

    }

    /// <summary>
    /// Pairs a package code with its storehouse code. The two sales-order lists above use it.
    /// </summary>
    public class PackageBinInfoDto
    {
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
    }
}
