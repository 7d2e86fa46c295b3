/*
 * Input for changing an existing production batch detail. It declares the same fields with the
 * same Required and StringLength limits as the create input, so a value that passes one passes the
 * other. Required rejects a null or empty PlanNo or OrderId, StringLength rejects text past its
 * limit, and a null string passes StringLength.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
    public class ProductionBatchDetailUpdateDto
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
        /// The five area properties and IsOrderUrgent are virtual, so a derived type can override
        /// them; the create input marks only IsOrderUrgent that way.
        /// </summary>
        public virtual decimal? BatchOrderColourArea1 { get; set; }
        public virtual decimal? BatchOrderColourArea2 { get; set; }
        public virtual decimal? BatchOrderColourArea3 { get; set; }
        public virtual decimal? BatchOrderColourArea4 { get; set; }
        public virtual decimal? BatchOrderColourArea5 { get; set; }
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        public Guid? ProductionBatchId { get; set; }
        /// <summary>
        /// IsRework is a nullable bool, so an update can carry true, false or no value.
        /// </summary>
        public bool? IsRework { get; set; }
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
