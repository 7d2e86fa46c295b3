/*
 * Abstract base implementing IStepBody; subclasses such as Activity supply RunAsync.
 */
using Fentavan.Workflow.Interface;
using System.Threading.Tasks;

namespace Fentavan.Workflow.Models
{
	public abstract class StepBodyAsync : IStepBody
    {
        public abstract Task<ExecutionResult> RunAsync(IStepExecutionContext context);
    }
}
