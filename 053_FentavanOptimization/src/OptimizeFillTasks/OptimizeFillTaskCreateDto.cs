/*
 * Holds the input for a new fill task: one required plan number of at most 200 characters.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OptimizeFillTasks
{
    public class OptimizeFillTaskCreateDto
    {
        [Required]
        [StringLength(200)]
        public string PlanNo { get; set; }
    }
}
