/*
 * Pairs an attachment with its news item; the news item is declared nullable.
 */
using Fentavan.DataV.DashBoardNewss;

namespace Fentavan.DataV.DashBoardNewsAttachments;

public class DashBoardNewsAttachmentWithNavigationPropertiesDto
{
    public DashBoardNewsAttachmentDto DashBoardNewsAttachment { get; set; }

    public DashBoardNewsDto? DashBoardNews { get; set; }
}
