/*
 * Output shape of a standard production solution: the fields of the create and update DTOs, plus
 * the Guid Id and the creation and modification times and user ids that AuditedEntityDto<Guid>
 * supplies.
 */
using Fentavan.StandardOrder.StandardWorkOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutions

{
    public class StandardProductionSolutionDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Non-nullable, so when never assigned it reads as DateTime.MinValue rather than null,
        /// unlike the nullable ProductionStartDate and ProductionEndDate; RejectTime behaves the
        /// same.
        /// </summary>
        public DateTime ApproveDateTime { get; set; }

        public string ApprovePeople { get; set; }

        public string BatchPrefix { get; set; }

        public string ColorName { get; set; }

        public Guid? FactoryId { get; set; }

        public string Handler { get; set; }

        public bool IsApprove { get; set; }

        public bool IsGenerateProductionBatch { get; set; }

        public WorkOrderOptimizeStatus OptimizeStatus { get; set; }

        public DateTime? ProductionEndDate { get; set; }

        public DateTime? ProductionStartDate { get; set; }

        public StandardProductionType ProductionType { get; set; }

        public string RejectPeople { get; set; }

        public DateTime RejectTime { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        public DateTime SolutionProductionDate { get; set; }

        public StandardSolutionStatusType SolutionStatus { get; set; }

        public StandardSolutionType SolutionType { get; set; }

        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        /// <summary>
        /// The five numbered colour names and five numbered areas are each optional; the areas are
        /// decimal?, while part area and edge length are float?.
        /// </summary>
        public decimal? TotalColourArea1 { get; set; }

        public decimal? TotalColourArea2 { get; set; }

        public decimal? TotalColourArea3 { get; set; }

        public decimal? TotalColourArea4 { get; set; }

        public decimal? TotalColourArea5 { get; set; }

        /// <summary>
        /// The order totals are nullable, so null can be told apart from a count or area of 0.
        /// </summary>
        public int? TotalOrderNum { get; set; }

        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

    }
}
