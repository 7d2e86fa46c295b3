/*
 * Plain data shapes for workflow definitions: a full form that carries its nodes, and a lighter
 * list form that carries an ordering value instead.
 */
using Fentavan.WorkFlowManagement.Fentavan.CRM.WorkflowDefinition;
using System;
using System.Collections.Generic;

namespace Fentavan.Workflow.Fentavan.Abp
{
	public class WorkflowDefinitionsEto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 流程名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 流程内节点设置
        /// </summary>
        public IEnumerable<WorkflowNode> Nodes { get; set; }
    }

	/// <summary>
	/// GetWorkflowDefinitions in ICRMWorkflowManager returns lists of this summary form.
	/// </summary>
	public class WorkflowDefinitionsListEto
	{
		public Guid Id { get; set; }

		/// <summary>
		/// 流程名称
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 排序
		/// </summary>
		public int OrderType { get; set; }
	}
}
