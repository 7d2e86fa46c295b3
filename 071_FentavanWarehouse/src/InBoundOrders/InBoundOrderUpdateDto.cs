/*
 * Input for updating an inbound order, with the same length limits and required order number as
 * the create input.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.InBoundOrders
{
    public class InBoundOrderUpdateDto
    {
        /// <summary>
        /// Validation also applies on update, so the order number must be resent and stay within 30
        /// characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string InBoundOrderNo { get; set; }
        [StringLength(30)]
        public string PONumber { get; set; }
        /// <summary>
        /// Unlike the create input, the enum fields have no initializer, so an omitted value binds
        /// to the enum's zero value.
        /// </summary>
        public InBoundType InBoundType { get; set; }
        [StringLength(30)]
        public string PlanNo { get; set; }
        public InBoundStatus InBoundStatus { get; set; }
        public DateTime? InBoundDate { get; set; }
        [StringLength(1000)]
        public string Remark { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        public virtual bool IsCheck { get; set; }
    }
}
