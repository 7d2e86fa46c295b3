/*
 * Input for updating a check result, validated like the create input: OrderId must be non-empty
 * and at most 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXCheckResults
{
    public class IXCheckResultUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        public int ErrorQty { get; set; }

        public string CheckResult { get; set; }

        public Guid? CheckResultFileId { get; set; }
    }
}
