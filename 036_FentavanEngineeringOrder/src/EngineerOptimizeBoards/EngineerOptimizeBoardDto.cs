/*
 * Returns one optimized board record to callers, with the Id and the creation and modification
 * audit fields inherited from ABP's AuditedEntityDto<Guid>. It has no validation attributes.
 * Besides the create and update fields it carries BoardsBin, Thickness, MaterialCode and
 * Specifications.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
    public class EngineerOptimizeBoardDto : AuditedEntityDto<Guid>
    {
        public int BatchIndex { get; set; }
        public double BoardsAreaM2 { get; set; }
        public double BoardsCost { get; set; }
        public double BoardsCost2 { get; set; }
        public double BoardsLength { get; set; }
        public string BoardsMaterialCode { get; set; }
        public int BoardsOrderQuantity { get; set; }
        public int BoardsStockQuantity { get; set; }
        public double BoardsTotalCost { get; set; }
        public int BoardsType { get; set; }
        public double BoardsWidth { get; set; }
        public double BoardTotalLength { get; set; }
        public string Information { get; set; }
        public int MaterialIndex { get; set; }
        public string OptimizeParameter { get; set; }
        public string Parameter { get; set; }
        public string PlanNo { get; set; }
        public int Qty { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// The create and update DTOs lack these four fields, so a client cannot supply them
        /// through those classes.
        /// </summary>
        public string BoardsBin { get; set; }
        /// <summary>
        /// Thickness is the only decimal measurement here; the board sizes, areas and costs are
        /// double.
        /// </summary>
        public decimal Thickness { get; set; }
        public string MaterialCode { get; set; }
        public string Specifications { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }
    }
}
