/*
 * Input for creating a production batch detail, checked through its DataAnnotations. PlanNo and
 * OrderId are Required, which rejects null or empty text. Every string with StringLength fails
 * validation when longer than its limit, while null passes that check. Fields without attributes
 * accept any value, including null for strings and nullable types.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
    public class ProductionBatchDetailCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(20)]
        public string Single { get; set; }
        [StringLength(20)]
        public string SubSingle { get; set; }
        [Required]
        public int OrderPartCnt { get; set; }
        [Required]
        public float OrderPartArea { get; set; }
        [StringLength(80)]
        public string BatchOrderColour1 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour2 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour3 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour4 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour5 { get; set; }
        /// <summary>
        /// The five colour areas are nullable decimal, while OrderPartArea is float, so these can
        /// be left unset and keep exact decimal values.
        /// </summary>
        public decimal? BatchOrderColourArea1 { get; set; }
        public decimal? BatchOrderColourArea2 { get; set; }
        public decimal? BatchOrderColourArea3 { get; set; }
        public decimal? BatchOrderColourArea4 { get; set; }
        public decimal? BatchOrderColourArea5 { get; set; }
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        public Guid? ProductionBatchId { get; set; }
        public bool? IsRework { get; set; }
        /// <summary>
        /// SingleWSNumber and UrgentSign are plain ints with no attributes, so omitting them gives
        /// 0.
        /// </summary>
        public int SingleWSNumber { get; set; }
        public virtual bool IsOrderUrgent { get; set; }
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
