/*
 * Pairs a news item with its type; the type property is not declared nullable.
 */
using Fentavan.DataV.DashBoardNewsTypes;

namespace Fentavan.DataV.DashBoardNewss;

public class DashBoardNewsWithNavigationPropertiesDto
{
    public DashBoardNewsDto DashBoardNews { get; set; }

    public DashBoardNewsTypeDto DashBoardNewsType { get; set; }
}
