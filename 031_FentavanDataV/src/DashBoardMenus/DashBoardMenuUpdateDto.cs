/*
 * Input for replacing a menu item. It has the same required name and the same 500-character limits
 * on name, policy and parent name as creation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardMenus;

public class DashBoardMenuUpdateDto
{
    [Required]
    [StringLength(500)]
    public string Name { get; set; }

    public int Order { get; set; }

    public string? IconClass { get; set; }

    [StringLength(500)]
    public string? RequiredPolicy { get; set; }

    [StringLength(500)]
    public string? ParentName { get; set; }

    /// <summary>
    /// The parent is given twice, by id and by name, as two independent fields.
    /// </summary>
    public Guid? ParentId { get; set; }

    public string? Roles { get; set; }

    public double Width { get; set; }

    public double Height { get; set; }

    public string? ComponentName { get; set; }
}
