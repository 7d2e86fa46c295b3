/*
 * Holds the input for a new offcut inventory log. Both strings are length-limited but may be null,
 * and the scan time is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OffcutInventoryLogs
{
    public class OffcutInventoryLogCreateDto
    {
        [StringLength(50)]
        public string BoardsCode { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }

        public DateTime? ScanDateTime { get; set; }
    }
}
