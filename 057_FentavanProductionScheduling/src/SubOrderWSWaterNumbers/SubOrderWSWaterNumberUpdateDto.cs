/*
 * Update payload with the same fields and limits as the create payload; it carries no Id of its
 * own, and an omitted SerialNumber binds as 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SubOrderWSWaterNumbers
{
    public class SubOrderWSWaterNumberUpdateDto
    {
        public Guid? FactoryId { get; set; }
        public Guid? WorkShopId { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(20)]
        public string DaySerialNumber { get; set; }
        public int SerialNumber { get; set; }

        public virtual string GroupNumber { get; set; }  //工单分组字段
    }
}
