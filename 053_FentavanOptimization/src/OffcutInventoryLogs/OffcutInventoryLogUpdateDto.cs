/*
 * Holds the editable fields of an offcut inventory log, with the same length limits as creation
 * and an optional scan time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OffcutInventoryLogs
{
    public class OffcutInventoryLogUpdateDto
    {
        [StringLength(50)]
        public string BoardsCode { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }

        public DateTime? ScanDateTime { get; set; }
    }
}
