/*
 * Returns a remaining-material record, with the Guid Id and the audit times and user ids supplied
 * by the ABP AuditedEntityDto base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public class OptimizeRemainingMaterialDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public int BatchIndex { get; set; }
        public int MaterialIndex { get; set; }
        public int Qty { get; set; }
        public string RemainingMaterialCode { get; set; }
        /// <summary>
        /// All dimensions, areas and costs are non-nullable doubles, so an unset value reads as 0.
        /// </summary>
        public double BoardsLength { get; set; }
        public double BoardsWidth { get; set; }
        public int BoardsOrderQuantity { get; set; }
        public double BoardsAreaM2 { get; set; }
        public double BoardsCost { get; set; }
        public double BoardsTotalCost { get; set; }
        public double RemainingBoardsTotalCost { get; set; }
        public string PictureDescription { get; set; }
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Null when no work order id is set.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
