/*
 * Shapes for a grouped menu listing: a list of named groups, each holding child items. Each child
 * has an integer width and height, a label, a preview image and a type.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardMenus;


public class ChildrenItem
{
    /// <summary>
    /// Width and height are integers here, while the menu DTOs hold them as doubles.
    /// </summary>
    public int Width { get; set; }
    public int Height { get; set; }
    public string Label { get; set; }
    public string PreImg { get; set; }
    public string Type { get; set; }
}

public class DashBoardMenusResultDataDto
{
    public string Name { get; set; } = default!;

    public List<ChildrenItem> Children { get; set; } = default!;
}

public class DashBoardMenusResultDto
{
    public List<DashBoardMenusResultDataDto> DashBoardMenusResultDatasDto { get; set; } = default!;
}
