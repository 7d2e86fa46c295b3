/*
 * Status code and optional message returned by the menu initialisation call.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardMenus;

public class InitDashBoardMenusResultDto
{
    public int Status { get; set; }
    public string? Message { get; set; }
}
