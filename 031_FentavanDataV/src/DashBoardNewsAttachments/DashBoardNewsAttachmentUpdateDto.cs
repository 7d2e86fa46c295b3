/*
 * Input for replacing an attachment's file details and news link, with the same length limits as
 * creation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardNewsAttachments;

public class DashBoardNewsAttachmentUpdateDto
{
    [StringLength(256)]
    public string? AnnexFileName { get; set; }

    public decimal AnnexFileSize { get; set; }

    public string? AnnexFileUrl { get; set; }

    [StringLength(255)]
    public string? AnnexFileType { get; set; }

    public Guid? DashBoardNewsId { get; set; }
}
