using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowTaskLogs
{
    /// <summary>
    /// A workflow task log, as its service returns it.
    /// </summary>
    public class WorkflowTaskLogDto : EntityDto<Guid>
    {
    }
}
