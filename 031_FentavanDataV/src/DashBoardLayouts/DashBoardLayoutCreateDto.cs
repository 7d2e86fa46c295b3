/*
 * Input for creating a dashboard layout. It holds a required code of up to 100 characters and an
 * optional name of up to 255. It also holds free header, body and footer text, a board type, a
 * skin, and an optional menu id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardLayouts;

public class DashBoardLayoutCreateDto
{
    [Required]
    [StringLength(100)]
    public string BoardCode { get; set; }

    [StringLength(255)]
    public string? BoardName { get; set; }

    /// <summary>
    /// Defaults to the member with the lowest underlying value, because Enum.GetValues returns
    /// members sorted by value.
    /// </summary>
    public BoardTypeEnum BoardType { get; set; } = Enum.GetValues(typeof(BoardTypeEnum)).GetValue(0) is BoardTypeEnum enumValue ? enumValue : default!;

    public string? BoardHeader { get; set; }

    public string? BoardBody { get; set; }

    public string? BoardFooter { get; set; }

    /// <summary>
    /// Same default rule as BoardType, applied to Skin.
    /// </summary>
    public Skin Skin { get; set; } = Enum.GetValues(typeof(Skin)).GetValue(0) is Skin enumValue ? enumValue : default!;

    public Guid? DashBoardMenuId { get; set; }
}
