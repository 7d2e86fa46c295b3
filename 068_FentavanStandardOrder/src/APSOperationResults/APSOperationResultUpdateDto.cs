/*
 * Carries the replacement values for an existing operation result, with the same fields and the
 * same 20-character OPCode limit as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSOperationResults
{
    public class APSOperationResultUpdateDto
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
