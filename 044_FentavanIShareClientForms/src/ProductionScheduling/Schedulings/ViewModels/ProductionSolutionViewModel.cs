/*
 * A flat property bag with no logic of its own: showSolutionByDateDialog binds one instance to its
 * editors. It then maps the whole object to ProductionSolutionUpdateDto and sends Id separately as
 * the key of UpdateAsync. Nullable members may stay unset, but the DateTime ones cannot, so an
 * unfilled one holds DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    /// <summary>
    /// 生产方案: one card of the scheduling plan, with every field of ProductionSolutionDto so that an
    /// update made from it keeps the solution's other values.
    /// </summary>
    public class ProductionSolutionViewModel
    {
        /// <summary>
        /// Key passed to UpdateAsync on save; the date dialog has no editor for it, so it cannot be
        /// changed there.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Bound to an editor the date dialog makes read-only, so it is shown there but not
        /// changed.
        /// </summary>
        public string SolutionNo { get; set; }

        public string Handler { get; set; }

        public SolutionStatusType SolutionStatus { get; set; }

        public SolutionType SolutionType { get; set; }

        public DateTime SolutionProductionDate { get; set; }

        public ProductionType ProductionType { get; set; }

        public bool IsGenerateProductionBatch { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        [DisplayFormat(DataFormatString = "0.00")]
        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderNum { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public decimal? TotalColourArea1 { get; set; }

        public decimal? TotalColourArea2 { get; set; }

        public decimal? TotalColourArea3 { get; set; }

        public decimal? TotalColourArea4 { get; set; }

        public decimal? TotalColourArea5 { get; set; }

        public bool IsApprove { get; set; }

        public string ApprovePeople { get; set; }

        public string RejectPeople { get; set; }

        /// <summary>
        /// Not nullable: for a solution never approved this holds DateTime.MinValue, and that value
        /// is mapped into the update with the rest.
        /// </summary>
        public DateTime ApproveDateTime { get; set; }

        public DateTime RejectTime { get; set; }

        public OptimizeStatus OptimizeStatus { get; set; }

        public string ColorName { get; set; }

        public Guid? FactoryId { get; set; }

        /// <summary>
        /// May be null; the date dialog compares start and end only when both have values.
        /// </summary>
        public virtual DateTime? ProductionStartDate { get; set; }

        /// <summary>
        /// Must not fall before ProductionStartDate when both are set: for example, a start on the
        /// 10th with an end on the 9th is refused, while the same day for both is accepted.
        /// </summary>
        public virtual DateTime? ProductionEndDate { get; set; }

        public Guid? WorkShopId { get; set; }

        public string WSCode { get; set; }

        public string BatchPrefix { get; set; }

        public int UrgentSign { get; set; }

        public virtual string SolutionTeam { get; set; }

        /// <summary>
        /// The day the card is grouped under on the plan board.
        /// </summary>
        public virtual string GroupDate { get; set; }
    }
}
