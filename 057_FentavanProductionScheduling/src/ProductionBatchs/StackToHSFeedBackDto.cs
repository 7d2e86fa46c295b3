/*
 * Feedback for one stack: StackID and RunNo must be non-empty, while InfeedTable defaults to 0 and
 * IsEngineerOrder to false.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class StackToHSFeedBackDto
    {
        [Required]
        public string StackID { get; set; }

        [Required]
        public string RunNo { get; set; }

        public int InfeedTable { get; set; }

        public bool IsEngineerOrder { get; set; }
    }

}
