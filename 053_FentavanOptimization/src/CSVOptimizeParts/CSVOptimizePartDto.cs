/*
 * Returns a stored part row, with the Id and audit fields from AuditedEntityDto<Guid>. Its values
 * match the create and update inputs, plus PictureNumber and PartName, which neither input has.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeParts
{
    public class CSVOptimizePartDto : AuditedEntityDto<Guid>
    {
        public double? BatchIndex { get; set; }
        public string EdgeBanding { get; set; }
        public string LabelQtys { get; set; }
        public double? Length { get; set; }
        public double? MaterialIndex { get; set; }
        public string Matgrid { get; set; }
        public string OptimizeParameter { get; set; }
        public double? PartArea { get; set; }
        public string PartDescription { get; set; }
        public double? PartMaterialCost { get; set; }
        public string PlanNo { get; set; }
        public string ProductionQtys { get; set; }
        public int? Qty { get; set; }
        public int? StorageQtys { get; set; }
        public double? TotalArea { get; set; }
        public double? TotalPartMaterialCost { get; set; }
        public int? TotalProductionQtys { get; set; }
        public int? TotalQty { get; set; }
        public double? Width { get; set; }
        /// <summary>
        /// PictureNumber and PartName share their names with saw-picture fields, and this part's
        /// create and update inputs give no way to set them.
        /// </summary>
        public string PictureNumber { get; set; }
        public string PartName { get; set; }
    }
}
