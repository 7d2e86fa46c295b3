/*
 * Step outcome; Next() builds a result with Proceed set to true.
 */
namespace Fentavan.Workflow.Models
{
    public class ExecutionResult
    {
        public bool Proceed { get; set; }

        public static ExecutionResult Next()
        {
            return new ExecutionResult { Proceed = true };
        }
    }
}
