using System;

namespace Fentavan.WorkFlowManagement.InterfacePlatformDesigns
{
    /// <summary>
    /// Flat view of an engine workflow instance. Status is an int code and the ids are strings.
    /// </summary>
    public class WorkflowInstanceDto
    {
        //
        // 摘要:
        //     Workflow definition identifier.
        public string DefinitionId { get; set; }
        //
        // 摘要:
        //     Version of the workflow definition.
        public string DefinitionVersionId { get; set; }
        //
        // 摘要:
        //     Identifies the tenant that this instance belongs to.
        public string TenantId { get; set; }
        /// <summary>
        /// This is a string id, not a Guid, unlike the ABP entity DTOs.
        /// </summary>
        public string Id { get; set; }
        public int Version { get; set; }
        public int WorkflowStatus { get; set; }
        public string CorrelationId { get; set; }
        public string ContextType { get; set; }
        public string ContextId { get; set; }
        //
        // 摘要:
        //     用户自定义字段，实例开始时赋值
        public string Name { get; set; }
        //
        // 摘要:
        //     新增字段，关联的流程名称
        public string WorkflowName { get; set; }
        /// <summary>
        /// 新增字段，关联的流程描述
        /// </summary>
        public string Description { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
