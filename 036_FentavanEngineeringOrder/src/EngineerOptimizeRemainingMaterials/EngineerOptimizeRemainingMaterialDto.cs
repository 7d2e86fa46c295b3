/*
 * Returns one remaining-material record with the Id and the creation and modification audit fields
 * from AuditedEntityDto<Guid>. Its numeric fields are non-nullable, so a reader always sees a
 * number, possibly 0, and never null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public class EngineerOptimizeRemainingMaterialDto : AuditedEntityDto<Guid>
    {
        public int BatchIndex { get; set; }
        public double BoardsAreaM2 { get; set; }
        public double BoardsCost { get; set; }
        public double BoardsLength { get; set; }
        public int BoardsOrderQuantity { get; set; }
        public double BoardsTotalCost { get; set; }
        public double BoardsWidth { get; set; }
        public int MaterialIndex { get; set; }
        public string OptimizeParameter { get; set; }
        public string PictureDescription { get; set; }
        public string PlanNo { get; set; }
        public int Qty { get; set; }
        public double RemainingBoardsTotalCost { get; set; }
        public string RemainingMaterialCode { get; set; }
        public string Wono { get; set; }
        /// <summary>
        /// This is the only nullable value besides the strings, so the work-order link may be
        /// absent.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
