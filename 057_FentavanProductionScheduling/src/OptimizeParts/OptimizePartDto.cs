/*
 * Shapes an optimize-part record as returned to callers. It inherits Id and the creation and
 * last-modification audit fields from AuditedEntityDto<Guid>, then adds one property per part
 * field with the same names and types as OptimizePartCreateDto and OptimizePartUpdateDto. Unlike
 * those two, it carries no validation attributes. It also appears inside
 * OptimizePartWithNavigationPropertiesDto, together with the related WorkOrderDto.
 */
namespace Fentavan.ProductionScheduling.OptimizeParts
{
    using System;
    using Volo.Abp.Application.Dtos;

    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; supplies Id, CreationTime, CreatorId, LastModificationTime and
    /// LastModifierId, so those are not declared here.
    /// </summary>
    public class OptimizePartDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// BatchIndex and MaterialIndex are double? here, whereas the saw-picture DTOs use short?
        /// for fields of the same names.
        /// </summary>
        public double? BatchIndex { get; set; }

        public double? MaterialIndex { get; set; }

        public int? Qty { get; set; }

        public string PartDescription { get; set; }

        public double? Length { get; set; }

        public double? Width { get; set; }

        public int? TotalQty { get; set; }

        public int? StorageQtys { get; set; }

        public string ProductionQtys { get; set; }

        public int? TotalProductionQtys { get; set; }

        public double? PartArea { get; set; }

        public double? TotalArea { get; set; }

        public double? PartMaterialCost { get; set; }

        public double? TotalPartMaterialCost { get; set; }

        public string Matgrid { get; set; }

        public string EdgeBanding { get; set; }

        public string LengthEdgeBottom { get; set; }

        public string LengthEdgeTop { get; set; }

        public string WidthEdgeLeft { get; set; }

        public string WidthEdgeRight { get; set; }

        public string PartBarCode { get; set; }

        public string ProcedureDate { get; set; }

        public string BatchNumber { get; set; }

        public string BC { get; set; }

        public string PictureNumber { get; set; }

        public string PartName { get; set; }

        public string PartFlow { get; set; }

        public string DrillType { get; set; }

        public string TOPLINE { get; set; }

        public string SCPC { get; set; }

        public string PANELDEPTH { get; set; }

        public string BJMC { get; set; }

        public string CC { get; set; }

        public string FBFH { get; set; }

        public string DrawingNameTransfry { get; set; }

        public string UPI { get; set; }

        public string GZFX { get; set; }

        public string BZ { get; set; }

        public string CPC { get; set; }

        public string CPK { get; set; }

        public string YHPC { get; set; }

        public string DDH { get; set; }

        public string FB1 { get; set; }

        public string FB2 { get; set; }

        public string FB3 { get; set; }

        public string FB4 { get; set; }

        public string LabelQtys { get; set; }

        public string OptimizeParameter { get; set; }

        /// <summary>
        /// Nullable, so a part can exist in this DTO without a work order; the matching
        /// WorkOrderDto is supplied separately by the navigation-properties wrapper.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
