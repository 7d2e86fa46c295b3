/*
 * Input for creating a check result. OrderId must be non-empty, not whitespace only, and at most
 * 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXCheckResults
{
    public class IXCheckResultCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        public int ErrorQty { get; set; }

        public string CheckResult { get; set; }

        public Guid? CheckResultFileId { get; set; }
    }
}
