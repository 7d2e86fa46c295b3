/*
 * Declares how callers read workflow definitions and their nodes; only these signatures are shown
 * here. The list call returns id, name and ordering summaries, and the per-workflow calls return
 * WorkflowNode objects, one node or all of them.
 */
using Fentavan.WorkFlowManagement.Fentavan.CRM.WorkflowDefinition;
using Volo.Abp.DependencyInjection;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Fentavan.Workflow.Fentavan.Abp
{
	/// <summary>
	/// Because it inherits ITransientDependency, ABP registers implementations by convention with
	/// transient lifetime, so each resolution gets a new instance.
	/// </summary>
	public interface ICRMWorkflowManager : ITransientDependency
    {
        /// <summary>
        /// CRMJavaScript框架获取当前节点
        /// </summary>
        /// <param name="workflowId">workflowId可以唯一确认Key值</param>
        /// <returns></returns>
        Task<WorkflowNode> GetWorkflowActivityAsync(Guid workflowId, Guid? activityId);

        /// <summary>
        /// Flow3.0 获取全部流程列表
        /// </summary>
        Task<List<WorkflowDefinitionsListEto>> GetWorkflowDefinitions(List<Guid> ignoredWorkflowIds);

        /// <summary>
        /// Flow3.0 查询当前流转节点集合
        /// </summary>
        /// <param name="workflowId"></param>
        /// <returns></returns>
        Task<List<WorkflowNode>> GetWorkflowByIdAsync(Guid workflowId);
    }
}
