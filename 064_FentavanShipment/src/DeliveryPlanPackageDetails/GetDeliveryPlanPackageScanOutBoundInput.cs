/*
 * Carries a plan number, a package code and scan details (flag, scanner, time) as one input for
 * scanning a package out.
 */
using System;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public class GetDeliveryPlanPackageScanOutBoundInput
    {
        public string DeliveryPlanNo { get; set; }
        public string PackageCode { get; set; }
        /// <summary>
        /// Nullable, so a request can send scan details without fixing the flag.
        /// </summary>
        public bool? IsScanned { get; set; }
        public string Scanner { get; set; }
        public DateTime? ScanTime { get; set; }
    }
}
