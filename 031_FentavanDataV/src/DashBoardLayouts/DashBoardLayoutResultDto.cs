/*
 * Outcome of the layout-setting call: a status code, an optional message and a layout id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardLayouts;

public class DashBoardLayoutResultDto
{
    public int Status { get; set; }
    public string? Message { get; set; }
    public Guid Id { get; set; }
}
