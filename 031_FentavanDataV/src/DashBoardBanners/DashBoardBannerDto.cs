/*
 * Banner as returned by the service, with a Guid id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardBanners;

public class DashBoardBannerDto : AuditedEntityDto<Guid>
{
    public string ImageUrl { get; set; }
}
