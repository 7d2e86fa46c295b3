/*
 * Output shape of a metal line. It derives from EntityDto<Guid>, which adds only Id, so unlike the
 * machine-cam and source-file DTOs it carries no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals;

public class CatalogProductOrderItemDetailMetalDto : EntityDto<Guid>
{
    public string ArticleID { get; set; } = null!;

    public float Cnt { get; set; }

    public string Cpid { get; set; } = null!;

    public string DetailName { get; set; } = null!;

    public string OrderId { get; set; } = null!;

    public string TextLong { get; set; } = null!;

    public string Unit { get; set; } = null!;

    public Guid? CatalogProductOrderItemDetailId { get; set; }
}
