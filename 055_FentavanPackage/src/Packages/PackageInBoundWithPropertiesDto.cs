/*
 * Groups a list of package inbound/outbound records with an order id, a parent order id, an
 * inbound type string and a flag marking whether they are sales packages.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.Package.PackageInOutBounds;

namespace Fentavan.Package.Packages
{
    public class PackageInBoundWithPropertiesDto
    {
        public List<PackageInOutBoundDto> PackageInOutBound { get; set; }

        public string OrderId { get; set; }

        public bool IsSalesPackage { get; set; }
        public string ParentOrderId { get; set; }

        public string InBoundType { get; set; }
    }
}
