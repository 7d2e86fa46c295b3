/*
 * Mutable per-step state that IStepBody.RunAsync receives, including a cancellation token.
 */
using System.Threading;

namespace Fentavan.Workflow.Interface
{
	public interface IStepExecutionContext
	{
		object Item { get; set; }
		object PersistenceData { get; set; }
		CancellationToken CancellationToken { get; set; }
	}
}
