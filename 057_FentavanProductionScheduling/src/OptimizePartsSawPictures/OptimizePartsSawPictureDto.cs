/*
 * Returns one saw picture part record, with the Guid Id and audit fields from the ABP
 * AuditedEntityDto base. Unlike the material and board DTOs, BatchIndex and MaterialIndex are
 * short?, and every numeric field is nullable, so a missing value stays null instead of 0.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    public class OptimizePartsSawPictureDto : AuditedEntityDto<Guid>
    {

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public short? BatchIndex { get; set; }

        public short? MaterialIndex { get; set; }

        public int? Qty { get; set; }

        public string PictureNumber { get; set; }

        public string PartName { get; set; }

        public string PartDescription { get; set; }

        public double? Length { get; set; }

        public double? Width { get; set; }

        public int? TotalQty { get; set; }

        public string EdgeBanding { get; set; }

        public string PictureDescription { get; set; }

        public string UPI { get; set; }

        public string OptimizeParameter { get; set; }

        public int? ScannedQty { get; set; }

        public string SawFileName { get; set; }

        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// Not nullable, so IsCancel reads false when unset.
        /// </summary>
        public virtual bool IsCancel { get; set; }


    }
}
