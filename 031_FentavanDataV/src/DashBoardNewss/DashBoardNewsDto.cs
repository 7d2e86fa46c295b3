/*
 * News item as returned by the service, with audit fields and a nullable link to its type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardNewss;

public class DashBoardNewsDto : AuditedEntityDto<Guid>
{
    public string Title { get; set; }

    public string? Content { get; set; }

    public string? Author { get; set; }

    public bool IsEnable { get; set; }

    public string? Thumbnail { get; set; }

    public Guid? DashBoardNewsTypeId { get; set; }
}
