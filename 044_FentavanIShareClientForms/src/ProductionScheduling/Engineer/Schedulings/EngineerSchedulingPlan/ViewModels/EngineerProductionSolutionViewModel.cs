/*
 * Holds one engineer production solution as it appears in a list: approval and rejection records,
 * status and type enums, colour totals and order totals. It is plain data with no behaviour, and
 * its values come from whoever fills it. The totals are nullable, so a missing figure stays
 * distinct from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels
{
    public class EngineerProductionSolutionViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Non-nullable, so an unset approve time reads as DateTime.MinValue rather than null;
        /// RejectTime behaves the same way.
        /// </summary>
        public DateTime ApproveDateTime { get; set; }

        public string ApprovePeople { get; set; }

        public string ColorName { get; set; }

        public string Handler { get; set; }

        public bool IsApprove { get; set; }

        public bool IsGenerateProductionBatch { get; set; }

        public int OptimizeStatus { get; set; }

        public ProductionType ProductionType { get; set; }

        public string RejectPeople { get; set; }

        public DateTime RejectTime { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        public DateTime SolutionProductionDate { get; set; }

        public SolutionStatusType SolutionStatus { get; set; }

        public SolutionType SolutionType { get; set; }

        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        public decimal? TotalColourArea1 { get; set; }

        public decimal? TotalColourArea2 { get; set; }

        public decimal? TotalColourArea3 { get; set; }

        public decimal? TotalColourArea4 { get; set; }

        public decimal? TotalColourArea5 { get; set; }

        public int? TotalOrderNum { get; set; }

        /// <summary>
        /// Formatting hint only: consumers that honour DisplayFormat show two decimals, while the
        /// stored float keeps its full precision.
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

        /// <summary>
        /// Virtual, so derived view models can override how the group key and the production dates
        /// are stored or computed.
        /// </summary>
        public virtual string GroupDate { get; set; }

        public virtual DateTime? ProductionStartDate { get; set; }

        public virtual DateTime? ProductionEndDate { get; set; }
    }


}
