/*
 * Input for editing a routing step, with the same fields and length limits as the create input and
 * no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public class StandardProductRoutingUpdateDto
    {
        [Required]
        public int SequenceNo { get; set; }
        [Required]
        public Guid OperationId { get; set; }
        [StringLength(20)]
        public string OperationCode { get; set; }
        public Guid? QuantitativeDataId { get; set; }
        [StringLength(20)]
        public string QuantitativeDataCode { get; set; }
        /// <summary>
        /// Nullable, so a step can pass validation without a process-data link.
        /// </summary>
        public Guid? StandardProductProcessDataId { get; set; }
    }
}
