/*
 * Carries a production batch as flat properties: status and type codes, optimize and release
 * flags, schedule dates, solution identifiers, five colour totals, order and part totals, lock and
 * send details, and content flags for boards and offcuts.
 */
using System;
namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerProductionBatch.Eto
{
	public class EngineerProductionBatchEto
	{
		public Guid Id { get; set; }
		public int BatchStatus { get; set; }
		public int BatchType { get; set; }
		public virtual string Handler { get; set; }
		/// <summary>
		/// The bool? flags have three states, and null is distinct from false. A check such as
		/// IsRelease == true treats null as not set.
		/// </summary>
		public virtual bool? IsExport { get; set; }
		public virtual bool IsGenerateMR { get; set; }
		public virtual bool IsOptimize { get; set; }
		public virtual bool? IsProductionBatchUrgent { get; set; }
		public virtual bool? IsRelease { get; set; }
		public virtual int OptimizationType { get; set; }
		public virtual int OptimizeStatus { get; set; }
		public virtual string PlanNo { get; set; }
		/// <summary>
		/// ProductionStartDate and ProductionEndDate are non-nullable, so an unset value reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public virtual DateTime ProductionEndDate { get; set; }
		public virtual Guid? ProductionSolutionId { get; set; }
		public virtual DateTime ProductionStartDate { get; set; }
		/// <summary>
		/// ProductionType is a bool, although BatchType and OptimizationType are int.
		/// </summary>
		public virtual bool ProductionType { get; set; }
		public virtual DateTime? ReleaseDate { get; set; }
		public virtual string ReleaseHandler { get; set; }
		public virtual string SolutionConfigCode { get; set; }
		public virtual string SolutionConfigName { get; set; }
		public virtual string SolutionNo { get; set; }
		public virtual string TotalColour1 { get; set; }
		public virtual string TotalColour2 { get; set; }
		public virtual string TotalColour3 { get; set; }
		public virtual string TotalColour4 { get; set; }
		public virtual string TotalColour5 { get; set; }
		public virtual int? TotalOrderNum { get; set; }
		public virtual float? TotalOrderPartArea { get; set; }
		public virtual int? TotalOrderPartCnt { get; set; }
		public virtual float? TotalOrderPartEdgeLength { get; set; }
		public virtual Guid? FactoryId { get; set; }
		public virtual string Remark { get; set; }
		public virtual bool IsLock { get; set; }
		public virtual string LockPeople { get; set; }
		public DateTime? LockDateTime { get; set; }
		public virtual string SalesOrderNo { get; set; }
		public int MatchSiloStatus { get; set; }
		public virtual string Sender { get; set; }
		/// <summary>
		/// SendDateTime is nullable here but non-nullable in
		/// UpdateEngineerProductionBatchMatchSiloEto, which also carries MatchSiloStatus and
		/// Sender.
		/// </summary>
		public DateTime? SendDateTime { get; set; }
		public bool? IsRework { get; set; }
		public virtual bool IsContainBoard { get; set; }
		public virtual bool IsContainProcessingOffcut { get; set; }
		public virtual bool IsContainNoProcessingOffcut { get; set; }
		public virtual bool? IsSendFlatSilo { get; set; }
	}
}
