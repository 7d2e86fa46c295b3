/*
 * Paging, sorting and filters for listing menus. Order is filtered by a minimum and a maximum, and
 * either may be left null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardMenus;

public class GetDashBoardMenusInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// There are no filters for width, height or component name.
    /// </summary>
    public int? OrderMin { get; set; }
    public int? OrderMax { get; set; }

    public string? IconClass { get; set; }

    public string? RequiredPolicy { get; set; }

    public string? ParentName { get; set; }

    public Guid? ParentId { get; set; }

    public string? Roles { get; set; }

}
