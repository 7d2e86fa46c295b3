/*
 * Batches package scan records, each giving a delivery plan number, a package code, and an
 * optional scan flag, scanner and scan time.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans.Etos
{
    public class DeliveryPlanPackageOutBoundEto
    {
        public List<PackageOutBound> PackageOutBounds { get; set; }
    }

    public class PackageOutBound
    {
        /// <summary>
        /// 配送通知单ID
        /// </summary>
        public string DeliveryPlanNo { get; set; }
        public string PackageCode { get; set; }
        /// <summary>
        /// This flag is nullable, so an absent value stays distinct from false.
        /// </summary>
        public bool? IsScanned { get; set; }
        public string Scanner { get; set; }
        public DateTime? ScanTime { get; set; }
    }
}
