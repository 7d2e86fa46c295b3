/*
 * Describes a new engineering production solution as a client submits it: approval and rejection
 * data, status, configuration, five colour slots with their areas, and order totals. String limits
 * and required checks apply when the object is validated, and the nullable members may be left
 * out. Its members and annotations match EngineerProductionSolutionUpdateDto one for one, so a
 * change to one usually belongs in the other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class EngineerProductionSolutionCreateDto
    {
        [Required]
        public DateTime ApproveDateTime { get; set; }
        public string ApprovePeople { get; set; }
        public string ColorName { get; set; }
        [Required]
        [StringLength(30)]
        public string Handler { get; set; }
        /// <summary>
        /// Required on a non-nullable bool can never fail, so an omitted value binds as false
        /// instead of being rejected. The same holds for the other required value-type members
        /// here.
        /// </summary>
        [Required]
        public bool IsApprove { get; set; }
        [Required]
        public bool IsGenerateProductionBatch { get; set; }  
        [Required]
        public int OptimizeStatus { get; set; }
        [Required]
        public ProductionType ProductionType { get; set; }
        public string RejectPeople { get; set; }
        /// <summary>
        /// RejectTime is a required, non-nullable DateTime, so every solution carries some reject
        /// date. If the value is omitted it binds as DateTime.MinValue.
        /// </summary>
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
        [Required]
        public SolutionStatusType SolutionStatus { get; set; }
        [Required]
        public SolutionType SolutionType { get; set; }
        /// <summary>
        /// Each colour name is optional and limited to 80 characters, because StringLength lets
        /// null through.
        /// </summary>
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
        public string BatchPrefix { get; set; }
    }
}
