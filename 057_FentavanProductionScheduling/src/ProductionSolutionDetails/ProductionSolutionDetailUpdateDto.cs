/*
 * Holds the input for changing a production solution detail. Its members and validation attributes
 * are identical to those of ProductionSolutionDetailCreateDto, so any value accepted on create is
 * accepted on update too. It has no Id member. Unlike ProductionSolutionDetailDto, it has no audit
 * fields and none of the Comm-to-Remark order data.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
    public class ProductionSolutionDetailUpdateDto
    {
        /// <summary>
        /// SolutionNo and OrderId stay required on update, so an empty or whitespace-only string,
        /// or one over 30 characters, fails validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        [StringLength(20)]
        public string Single { get; set; }
        [StringLength(20)]
        public string SubSingle { get; set; }
        [Required]
        public int OrderCnt { get; set; }
        [Required]
        public decimal OrderArea { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour1 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour2 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour3 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour4 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour5 { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public decimal? SolutionOrderColourArea1 { get; set; }
        public decimal? SolutionOrderColourArea2 { get; set; }
        public decimal? SolutionOrderColourArea3 { get; set; }
        public decimal? SolutionOrderColourArea4 { get; set; }
        public decimal? SolutionOrderColourArea5 { get; set; }
        /// <summary>
        /// ProductionSolutionId is nullable and carries no attributes, so an update may send null
        /// here.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
        public int SingleWSNumber { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [StringLength(200)]
        public string OrderExtendInfo1 { get; set; }
        [StringLength(200)]
        public string OrderExtendInfo2 { get; set; }
        [StringLength(200)]
        public string OrderExtendInfo3 { get; set; }
        [StringLength(200)]
        public string OrderExtendInfo4 { get; set; }
        [StringLength(200)]
        public string OrderExtendInfo5 { get; set; }
        public int UrgentSign { get; set; }
    }
}
