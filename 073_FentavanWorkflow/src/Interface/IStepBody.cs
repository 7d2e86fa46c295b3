/*
 * Contract for a workflow step that runs asynchronously against an execution context.
 */
using Fentavan.Workflow.Models;
using System.Threading.Tasks;

namespace Fentavan.Workflow.Interface
{
	public interface IStepBody
	{
		Task<ExecutionResult> RunAsync(IStepExecutionContext stepExecutionContext);
	}
}
