/*
 * Named step whose RunAsync ignores its context and returns ExecutionResult.Next() on every call,
 * so Proceed is true.
 */
using Fentavan.Workflow.Interface;
using Fentavan.Workflow.Models;
using System.Threading.Tasks;

namespace Fentavan.Workflow.Primitives
{
	public class Activity : StepBodyAsync
	{
		public string ActivityName { get; set; }

		public override async Task<ExecutionResult> RunAsync(IStepExecutionContext context)
		{
			return ExecutionResult.Next();
		}
	}
}
