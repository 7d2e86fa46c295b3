/*
 * Create payload for a SubOrderWSWaterNumber record: OrderId (at most 30 characters) and
 * DaySerialNumber (at most 20) are required, and WSCode is capped at 50.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SubOrderWSWaterNumbers
{
    public class SubOrderWSWaterNumberCreateDto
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
        /// <summary>
        /// A plain int with no check, so an omitted value binds as 0.
        /// </summary>
        public int SerialNumber { get; set; }

        public virtual string GroupNumber { get; set; }  //工单分组字段
    }
}
