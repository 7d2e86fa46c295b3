/*
 * Input for creating an inbound order; DataAnnotations attributes require the order number and cap
 * the length of each string field.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.InBoundOrders
{
    public class InBoundOrderCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, and StringLength
        /// fails values over 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string InBoundOrderNo { get; set; }
        [StringLength(30)]
        public string PONumber { get; set; }
        /// <summary>
        /// Defaults to the first entry of Enum.GetValues, which orders members by underlying value,
        /// not declaration order; members declared as B = 2, A = 1 default to A.
        /// </summary>
        public InBoundType InBoundType { get; set; } = ((InBoundType[])Enum.GetValues(typeof(InBoundType)))[0];
        [StringLength(30)]
        public string PlanNo { get; set; }
        /// <summary>
        /// Uses the same default rule as InBoundType, applied to the status enum.
        /// </summary>
        public InBoundStatus InBoundStatus { get; set; } = ((InBoundStatus[])Enum.GetValues(typeof(InBoundStatus)))[0];
        public DateTime? InBoundDate { get; set; }
        [StringLength(1000)]
        public string Remark { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        public virtual bool IsCheck { get; set; }
    }
}
