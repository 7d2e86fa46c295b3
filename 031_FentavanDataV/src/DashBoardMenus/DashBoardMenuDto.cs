/*
 * Menu item as returned by the service. It derives from EntityDto, so unlike banners and layouts
 * it carries an id but no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardMenus;

public class DashBoardMenuDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public int Order { get; set; }

    public string? IconClass { get; set; }

    public string? RequiredPolicy { get; set; }

    public string? ParentName { get; set; }

    public Guid? ParentId { get; set; }

    public string? Roles { get; set; }

    public double Width { get; set; }

    public double Height { get; set; }

    public string? ComponentName { get; set; }
}
