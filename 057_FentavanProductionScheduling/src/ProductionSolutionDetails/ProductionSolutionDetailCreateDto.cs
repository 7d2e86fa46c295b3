/*
 * Holds the input for creating a production solution detail, checked by DataAnnotations.
 * [Required] strings reject null, empty or whitespace-only text, and [StringLength(n)] rejects
 * text longer than n characters but lets null through. ProductionSolutionDetailUpdateDto declares
 * the same members with the same attributes, so create and update follow one set of limits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
    public class ProductionSolutionDetailCreateDto
    {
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
        /// <summary>
        /// The five colour areas are nullable decimals, so each may be omitted, unlike OrderArea.
        /// </summary>
        public decimal? SolutionOrderColourArea1 { get; set; }
        public decimal? SolutionOrderColourArea2 { get; set; }
        public decimal? SolutionOrderColourArea3 { get; set; }
        public decimal? SolutionOrderColourArea4 { get; set; }
        public decimal? SolutionOrderColourArea5 { get; set; }
        public Guid? ProductionSolutionId { get; set; }
        /// <summary>
        /// SingleWSNumber and UrgentSign are plain int with no attributes, so any integer passes
        /// validation, including a negative one.
        /// </summary>
        public int SingleWSNumber { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// Each of the five extension fields may be null and is capped at 200 characters.
        /// </summary>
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
