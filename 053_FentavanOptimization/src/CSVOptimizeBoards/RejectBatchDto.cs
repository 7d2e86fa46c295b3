/*
 * Carries a single plan number with no validation, so a null value passes unchecked.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class RejectBatchDto
    {
        public string PlanNo { get; set; }
    }
}
