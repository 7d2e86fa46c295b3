/*
 * Holds the editable plan number of a fill task, limited as in creation.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OptimizeFillTasks
{
    public class OptimizeFillTaskUpdateDto
    {
        [Required]
        [StringLength(200)]
        public string PlanNo { get; set; }
    }
}
