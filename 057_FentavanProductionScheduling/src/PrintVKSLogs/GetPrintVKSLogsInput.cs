using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.PrintVKSLogs
{
    /// <summary>
    /// Paged and sorted query of VKS print logs.
    /// </summary>
    public class GetPrintVKSLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
