/*
 * Carries the fields a caller supplies to create an operation result; OPCode is capped at 20
 * characters and APSOrderResultId may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSOperationResults
{
    public class APSOperationResultCreateDto
    {
        public Guid OPId { get; set; }
        [StringLength(20)]
        public string OPCode { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public decimal Quantity { get; set; }
        public Guid? APSOrderResultId { get; set; }
    }
}
