/*
 * Input for creating one routing step, linking an operation and optional quantitative data to
 * optional process data by id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public class StandardProductRoutingCreateDto
    {
        [Required]
        public int SequenceNo { get; set; }
        [Required]
        public Guid OperationId { get; set; }
        /// <summary>
        /// A null code passes StringLength; only a code longer than 20 characters fails.
        /// </summary>
        [StringLength(20)]
        public string OperationCode { get; set; }
        public Guid? QuantitativeDataId { get; set; }
        [StringLength(20)]
        public string QuantitativeDataCode { get; set; }
        public Guid? StandardProductProcessDataId { get; set; }
    }
}
