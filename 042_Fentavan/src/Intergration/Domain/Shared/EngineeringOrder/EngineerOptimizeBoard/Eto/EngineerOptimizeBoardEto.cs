/*
 * Carries one optimized board record as flat auto-properties: dimensions, area, costs, order and
 * stock quantities, material code, plan and work-order numbers, text parameters and an optional
 * engineer work order id.
 */
using System;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerOptimizeBoard.Eto
{
	public class EngineerOptimizeBoardEto
	{
		public Guid Id { get; set; }
		public virtual int BatchIndex { get; set; }
		public virtual double BoardsAreaM2 { get; set; }
		public virtual double BoardsCost { get; set; }
		public virtual double BoardsCost2 { get; set; }
		public virtual double BoardsLength { get; set; }
		public virtual string BoardsMaterialCode { get; set; }
		public virtual int BoardsOrderQuantity { get; set; }
		public virtual int BoardsStockQuantity { get; set; }
		/// <summary>
		/// BoardsTotalCost is not derived from BoardsCost, BoardsCost2 or the quantities here, so
		/// whoever fills the object must set it.
		/// </summary>
		public virtual double BoardsTotalCost { get; set; }
		public virtual int BoardsType { get; set; }
		public virtual double BoardsWidth { get; set; }
		public virtual double BoardTotalLength { get; set; }
		public virtual string Information { get; set; }
		public virtual int MaterialIndex { get; set; }
		public virtual string OptimizeParameter { get; set; }
		public virtual string Parameter { get; set; }
		public virtual string PlanNo { get; set; }
		public virtual int Qty { get; set; }
		public virtual string Wono { get; set; }
		/// <summary>
		/// ProcessingType comes from the Optimizations.Boards namespace.
		/// </summary>
		public virtual ProcessingType ProcessingType { get; set; }
		public virtual Guid? EngineerWorkOrderId { get; set; }
	}
}
