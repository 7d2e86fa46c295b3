namespace Fentavan.WorkFlowManagement.InterfacePlatformDesigns
{
    /// <summary>
    /// Does not use the ABP paging base. It pages with Page and PageSize instead of SkipCount and
    /// MaxResultCount.
    /// </summary>
    public class GetWorkflowInstancesInput
    {

        /// <summary>
        /// Matches WorkflowInstanceDto.DefinitionId and the DefinitionId on the design DTOs.
        /// </summary>
        public string WorkflowDefinitionId { get; set; }

        /// <summary>
        /// 流程状态
        /// </summary>
        public int? WorkflowStatus { get; set; }


        /// <summary>
        /// 实例Id
        /// </summary>
        public string InstanceId { get; set; }


        /// <summary>
        /// 关系Id
        /// </summary>
        public string CorrelationId { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public string Sorting { get; set; }

        /// <summary>
        /// Defaults to 0. Whether the first page is 0 or 1 is decided by the service.
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Defaults to 25 rows when the caller does not set it.
        /// </summary>
        public int PageSize { get; set; } = 25;
    }
}
