/*
 * ABP module class with no body, so it overrides no configuration hooks.
 */
using Volo.Abp.Modularity;

namespace Fentavan.Workflow
{
	public class WorkflowModule : AbpModule
    {
    }
}
