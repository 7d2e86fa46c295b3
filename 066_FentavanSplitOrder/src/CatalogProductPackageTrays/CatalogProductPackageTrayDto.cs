/*
 * Output for a package-tray record. EntityDto<Guid> adds the Guid Id, and the other fields match
 * the create and update inputs but carry no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackageTrays
{
    public class CatalogProductPackageTrayDto : EntityDto<Guid>
    {
        public Guid PackageDetailId { get; set; }

        public string OrderId { get; set; }

        public string Barcode { get; set; }

        public Guid? TrayId { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        public int TrayCnt { get; set; }
    }
}
