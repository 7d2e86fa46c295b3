/*
 * Create input for one CSV data row. FileName and UPI must be non-blank and at most 255
 * characters, while Priority binds to 0 if omitted.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDatas
{
    public class WorkpieceFillReadCsvDataCreateDto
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
