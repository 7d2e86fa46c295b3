using Fentavan.Package.PackageInboundHistories;
using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// Grid row of one package's inbound history: who scanned it in, when, and how.
    /// </summary>
    public class PackageInboundHistoryViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string Handler { get; set; }
        public DateTime? ScanDate { get; set; }
        public DateTime? InboundDate { get; set; }
        public InBoundType Type { get; set; }
    }
}
