/*
 * Input for replacing a layout, with the same length limits as creation. Unlike the create input,
 * BoardType and Skin start at the enum's zero value, not its lowest member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardLayouts;

public class DashBoardLayoutUpdateDto
{
    [Required]
    [StringLength(100)]
    public string BoardCode { get; set; }

    [StringLength(255)]
    public string? BoardName { get; set; }

    public BoardTypeEnum BoardType { get; set; }

    public string? BoardHeader { get; set; }

    public string? BoardBody { get; set; }

    public string? BoardFooter { get; set; }

    public Skin Skin { get; set; }

    public Guid? DashBoardMenuId { get; set; }
}
