/*
 * Input shape for updating a production batch. It holds identity and solution codes, scheduling
 * dates and status enums. It also holds totals, colour summaries, lock, send and silo fields, and
 * the linked solution id and order ids.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
	/// <summary>
	/// ASP.NET Core MVC model validation skips types marked ValidateNever, so the Required and
	/// StringLength attributes below are not checked by that step; other validators that read data
	/// annotations can still apply them.
	/// </summary>
	[ValidateNever]
	public class ProductionBatchUpdateDto 
	{
		[Required]
        [StringLength(40)]
		public string SolutionNo { get; set; }
		
		[Required]
        [StringLength(100)]
		public string PlanNo { get; set; }
		
		[StringLength(100)]
		public string FileName { get; set; }
		
		[Required]
        [StringLength(30)]
		public string Handler { get; set; }
		 
		/// <summary>
		/// Non-nullable dates: a body without ProductionStartDate or ProductionEndDate binds them
		/// to DateTime.MinValue.
		/// </summary>
		public DateTime ProductionStartDate { get; set; }
		 
		public DateTime ProductionEndDate { get; set; }
		
		[Required]
		public BatchStatus BatchStatus { get; set; }
		 
		public OptimizationType OptimizationType { get; set; }
		
		[Required]
		public SolutionType BatchType { get; set; }
		 
		public bool IsOptimize { get; set; }
		 
		public bool IsGenerateMR { get; set; }
		 
		public bool ProductionType { get; set; }
		
		/// <summary>
		/// The totals are nullable, so null (not sent) stays distinct from zero.
		/// </summary>
		public int? TotalOrderPartCnt { get; set; }
		
		public float? TotalOrderPartArea { get; set; }
		
		public float? TotalOrderPartEdgeLength { get; set; }
		
		public int? TotalOrderNum { get; set; }
		
		public bool? IsExport { get; set; }
		
		public bool? IsProductionBatchUrgent { get; set; }
		
		public bool? IsRelease { get; set; }

		/// <summary>
		/// Starts as the first member Enum.GetValues returns, which orders members by their
		/// underlying value taken as unsigned; for an enum with members 0, 1 and 2 that is the 0
		/// member.
		/// </summary>
		public OptimizeStatus OptimizeStatus { get; set; } = (OptimizeStatus)Enum.GetValues(typeof(OptimizeStatus)).GetValue(0);
		
		[StringLength(256)]
		public string ReleaseHandler { get; set; }
		 
		public DateTime? ReleaseDate { get; set; }
		
		[StringLength(80)]
		public string TotalColour1 { get; set; }
		
		[StringLength(80)]
		public string TotalColour2 { get; set; }
		
		[StringLength(80)]
		public string TotalColour3 { get; set; }
		
		[StringLength(80)]
		public string TotalColour4 { get; set; }
		
		[StringLength(80)]
		public string TotalColour5 { get; set; }
		
		[Required]
        [StringLength(40)]
		public string SolutionConfigCode { get; set; }
		
		[Required]
        [StringLength(50)]
		public string SolutionConfigName { get; set; }

		/// <summary>
		/// ProductionSolutionId is optional, and OrderIds stays null unless the caller sends a
		/// list.
		/// </summary>
		public Guid? ProductionSolutionId { get; set; }
		public List<string> OrderIds { get; set; }

		public virtual string Remark { get; set; }
		 
		public virtual bool IsLock { get; set; }
		
		public virtual string LockPeople { get; set; }
		 
		public DateTime? LockDateTime { get; set; }
		 
		public virtual Guid? FactoryId { get; set; }
		 
		public MatchSiloStatus MatchSiloStatus { get; set; }
		
		public virtual string Sender { get; set; }
		 
		public DateTime? SendDateTime { get; set; }
		 
		public virtual bool IsContainBoard { get; set; }
		 
		public virtual bool IsContainProcessingOffcut { get; set; }
		 
		public virtual bool IsContainNoProcessingOffcut { get; set; }
		 
		public virtual bool? IsSendFlatSilo { get; set; }
		
		public Guid? WorkShopId { get; set; }
		 
		public virtual DateTime? SendFlatSiloTime { get; set; }
		 
		public virtual Guid? ProductionLineId { get; set; }
		
		public virtual string ProductionLine { get; set; }
		 
		public virtual DateTime? MatchSiloStatusWritedBackDateTime { get; set; }
		 
		public virtual Guid? GroupId { get; set; }
		 
		public virtual bool IsOrderUrgent { get; set; }
		 
		public virtual DateTime? ProductionScheduleDate { get; set; }
		
		public virtual string BatchReleaseRemark { get; set; }

		/// <summary>
		/// UrgentSign is an int beside the bool urgency flags, so it can hold more than two states.
		/// </summary>
		public int UrgentSign { get; set; }
		
		public virtual string BatchTeam { get; set; }
	}
}
