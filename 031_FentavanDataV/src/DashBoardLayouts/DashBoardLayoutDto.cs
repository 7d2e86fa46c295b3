/*
 * Dashboard layout as returned by the service, with audit fields. It mirrors the create input
 * without its validation attributes. It is also nested in SettingDashBoardLayoutDataDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardLayouts;

public class DashBoardLayoutDto : AuditedEntityDto<Guid>
{
    public string BoardCode { get; set; }

    public string? BoardName { get; set; }

    public BoardTypeEnum BoardType { get; set; }

    public string? BoardHeader { get; set; }

    public string? BoardBody { get; set; }

    public string? BoardFooter { get; set; }

    public Skin Skin { get; set; }

    public Guid? DashBoardMenuId { get; set; }
}
