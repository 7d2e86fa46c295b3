/*
 * Request for an outbound scan. It carries a key, the operator, the scanned package codes, the
 * mode and check type, and the earlier sales-order and order ids.
 */
using System.Collections.Generic;

namespace Fentavan.Package.PackageInOutBounds
{
    public class PackageOutBoundScanDto
    {
        public string Key { get; set; }

        public string Operator { get; set; }

        //料包码
        public List<string> PackageCodes { get; set; }
        public OutBoundModeType OutBoundModeType { get; set; }

        public WarehousingCheckType OutboundCheckType { get; set; }
        /// <summary>
        /// These hold the old ids, and the result DTO has the same two fields.
        /// </summary>
        public string OldSalesOrderId { get; set; }
        public string OldOrderId { get; set; }
    }
}
