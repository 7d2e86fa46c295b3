/*
 * Carries one saw-picture record for a plan and work order: counts, times, utilization and scrap
 * figures, dimensions, material data, a raw photo byte array and a cancel flag.
 */
using System;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerOptimizeSawPictureBrowse.Eto
{
	public class EngineerOptimizeSawPictureBrowseEto
	{
		public virtual Guid Id { get; set; }
		/// <summary>
		/// BatchIndex and MaterialIndex are short here, while EngineerOptimizeBoardEto declares
		/// both as int. Copying a value from that class into this one needs an explicit narrowing
		/// cast.
		/// </summary>
		public virtual short BatchIndex { get; set; }
		public virtual int? BoardsQty { get; set; }
		public virtual double? BoardsUtilization { get; set; }
		public virtual double? CncHours { get; set; }
		public virtual int? Cycle { get; set; }
		public virtual double? CycleMiniute { get; set; }
		public virtual int? DieCutting { get; set; }
		public virtual double? Hours { get; set; }
		public virtual double? Length { get; set; }
		public virtual string MaterialCode { get; set; }
		public virtual short MaterialIndex { get; set; }
		public virtual int? OpenWorkPiece { get; set; }
		public virtual string OptimizeParameter { get; set; }
		public virtual int Pictures { get; set; }
		public virtual string PlanNo { get; set; }
		public virtual string SawInformation { get; set; }
		/// <summary>
		/// SawPhoto is an array reference, so assigning it shares the same bytes rather than
		/// copying them, and it may be null.
		/// </summary>
		public virtual byte[] SawPhoto { get; set; }
		public virtual double? Scrap { get; set; }
		public virtual int? Slanting { get; set; }
		public virtual double? TotalHours { get; set; }
		public virtual double? Width { get; set; }
		public virtual string Wono { get; set; }
		public virtual Guid? EngineerWorkOrderId { get; set; }
		public virtual bool IsCancel { get; set; }
		public string Remark { get; set; }
		public virtual ProcessingType ProcessingType { get; set; }
		public string MatID { get; set; }
		public decimal THK { get; set; }
		public string BinCode { get; set; }
	}
}
