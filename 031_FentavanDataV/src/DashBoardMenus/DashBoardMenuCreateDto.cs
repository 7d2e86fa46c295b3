/*
 * Input for creating a dashboard menu item. The name is required, and name, policy and parent name
 * are limited to 500 characters each. It also holds an order, a parent by id and by name, roles, a
 * width and height as doubles, and a component name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardMenus;

public class DashBoardMenuCreateDto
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

    public Guid? ParentId { get; set; }

    public string? Roles { get; set; }

    public double Width { get; set; }

    public double Height { get; set; }

    public string? ComponentName { get; set; }
}
