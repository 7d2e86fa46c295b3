/*
 * Paged, sorted query of OPId and AbnormalPartId pairs, with an optional Guid filter for each
 * side.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardOrderOperationAbnormalParts
{
    public class GetStandardOrderOperationAbnormalPartsInput : PagedAndSortedResultRequestDto
    {
                public string FilterText { get; set; }
                public Guid? OPId { get; set; }
                public Guid? AbnormalPartId { get; set; }
    }
}
