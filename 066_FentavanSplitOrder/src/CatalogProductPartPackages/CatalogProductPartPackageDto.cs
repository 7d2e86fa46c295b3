/*
 * Output for a part-package record. It holds the create-input fields, the Guid Id and audit fields
 * from AuditedEntityDto<Guid>, and two outbound fields that neither the create nor the update
 * input carries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public class CatalogProductPartPackageDto : AuditedEntityDto<Guid>
    {
        public string DetailName { get; set; }

        public int? OrderCnt { get; set; }

        public string OrderId { get; set; }

        public string PackageCode { get; set; }

        public int? PartCnt { get; set; }

        public int? PartOutboundCnt { get; set; }

        public string PlanNo { get; set; }

        public string ProductName { get; set; }

        public int? StackCnt { get; set; }

        public string upi { get; set; }

        public string FCode { get; set; }

        /// <summary>
        /// OutboundChannel and OutboundQty match the fields of
        /// CatalogProductPartPackageOutBoundDto, which pairs them with a upi.
        /// </summary>
        public string OutboundChannel { get; set; }

        public int OutboundQty { get; set; }
        public int? OrderPartCnt { get; set; }

        public float Cleng { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }
        
        public decimal NotInStockArea { get; set; }

        public decimal InStockArea { get; set; }
    }
}
