/*
 * Attachment as returned by the service, with audit fields. Its news id is nullable.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardNewsAttachments;

public class DashBoardNewsAttachmentDto : AuditedEntityDto<Guid>
{
    public string? AnnexFileName { get; set; }

    public decimal AnnexFileSize { get; set; }

    public string? AnnexFileUrl { get; set; }

    public string? AnnexFileType { get; set; }

    public Guid? DashBoardNewsId { get; set; }
}
