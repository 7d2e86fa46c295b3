/*
 * Input for attaching a file to a news item. It holds a name of up to 256 characters, a decimal
 * size, a URL, a type of up to 255 characters, and an optional news id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardNewsAttachments;

public class DashBoardNewsAttachmentCreateDto
{
    [StringLength(256)]
    public string? AnnexFileName { get; set; }
    public decimal AnnexFileSize { get; set; }
    public string? AnnexFileUrl { get; set; }
    [StringLength(255)]
    public string? AnnexFileType { get; set; }
    public Guid? DashBoardNewsId { get; set; }
}
