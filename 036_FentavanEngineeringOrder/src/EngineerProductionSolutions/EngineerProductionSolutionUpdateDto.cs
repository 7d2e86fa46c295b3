/*
 * Carries every editable value of a production solution for an update. It has no Id of its own, so
 * the solution to change is identified outside this object. Its members and annotations are the
 * same as in EngineerProductionSolutionCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class EngineerProductionSolutionUpdateDto
    {
        [Required]
        public DateTime ApproveDateTime { get; set; }
        public string ApprovePeople { get; set; }
        public string ColorName { get; set; }
        [Required]
        [StringLength(30)]
        public string Handler { get; set; }
        [Required]
        public bool IsApprove { get; set; }
        /// <summary>
        /// Like IsApprove, this bool is required but can never be missing, so an omitted value
        /// arrives as false.
        /// </summary>
        [Required]
        public bool IsGenerateProductionBatch { get; set; }
      
        /// <summary>
        /// A plain int with no range check; Required cannot fail here, so an omitted value arrives
        /// as 0.
        /// </summary>
        [Required]
        public int OptimizeStatus { get; set; }
        [Required]
        public ProductionType ProductionType { get; set; }
        public string RejectPeople { get; set; }
        [Required]
        public DateTime RejectTime { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        [Required]
        public DateTime SolutionProductionDate { get; set; }
        /// <summary>
        /// Required on an enum cannot fail either, and these annotations do not reject a numeric
        /// value that the enum does not define.
        /// </summary>
        [Required]
        public SolutionStatusType SolutionStatus { get; set; }
        [Required]
        public SolutionType SolutionType { get; set; }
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
        /// <summary>
        /// The area and total members have no annotations, so null leaves them unset while 0 is a
        /// real value.
        /// </summary>
        public decimal? TotalColourArea1 { get; set; }
        public decimal? TotalColourArea2 { get; set; }
        public decimal? TotalColourArea3 { get; set; }
        public decimal? TotalColourArea4 { get; set; }
        public decimal? TotalColourArea5 { get; set; }
        public int? TotalOrderNum { get; set; }
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
        public virtual Guid? FactoryId { get; set; }
        public virtual DateTime? ProductionStartDate { get; set; }
        public virtual DateTime? ProductionEndDate { get; set; }
        /// <summary>
        /// BatchPrefix has no length limit and no required check, so both null and empty are
        /// accepted.
        /// </summary>
        public string BatchPrefix { get; set; }
    }
}
