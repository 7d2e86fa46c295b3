/*
 * Board code plus an optional layout payload for the layout-setting call.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardLayouts;

public class SettingDashBoardLayoutDataDto
{
    public string BoardCode { get; set; }
    public DashBoardLayoutDto? DashBoardLayout { get; set; }
}
