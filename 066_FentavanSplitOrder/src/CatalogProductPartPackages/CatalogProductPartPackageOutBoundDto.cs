/*
 * Carries a upi with an outbound channel and quantity, the two outbound fields the part-package
 * output also exposes.
 */
namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public class CatalogProductPartPackageOutBoundDto
    {
        public string upi { get; set; }

        public string OutboundChannel { get; set; }

        public int OutboundQty { get; set; }
    }
}
