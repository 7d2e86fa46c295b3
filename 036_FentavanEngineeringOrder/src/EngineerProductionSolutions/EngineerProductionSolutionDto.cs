/*
 * Returns a production solution to callers, with the create and update fields plus the Id and
 * audit fields of AuditedEntityDto<Guid>. Unlike the input DTOs, it has no validation attributes.
 * The optional areas and totals stay nullable, so an unset value can be told apart from zero.
 */
using System;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class EngineerProductionSolutionDto : AuditedEntityDto<Guid>
    {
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
        /// <summary>
        /// This member is typed as int, whereas the create and update DTOs use SolutionStatusType,
        /// so code that compares it with that enum needs a cast.
        /// </summary>
        public int SolutionStatus { get; set; }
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
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
        /// <summary>
        /// FactoryId and the production start and end dates are virtual and nullable, so a solution
        /// can be returned without a factory or a production window.
        /// </summary>
        public virtual Guid? FactoryId { get; set; }
        public virtual DateTime? ProductionStartDate { get; set; }
        public virtual DateTime? ProductionEndDate { get; set; }
        public string BatchPrefix { get; set; }
    }
}
