/*
 * Update input for a CSV data row, with the same rules as the create input: FileName and UPI must
 * be non-blank and at most 255 characters, and Priority becomes 0 if omitted.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDatas
{
    public class WorkpieceFillReadCsvDataUpdateDto
    {
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        [Required]
        public int Priority { get; set; }
        [Required]
        [StringLength(255)]
        public string UPI { get; set; }
    }
}
