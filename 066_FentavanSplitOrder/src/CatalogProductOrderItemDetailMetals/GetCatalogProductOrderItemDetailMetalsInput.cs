/*
 * Query input for metal lines, with paging and sorting from the base class. Every member is
 * nullable, and Cnt alone is given as a CntMin and CntMax pair of floats.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals;

public class GetCatalogProductOrderItemDetailMetalsInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? ArticleID { get; set; }

    public float? CntMin { get; set; }

    public float? CntMax { get; set; }

    public string? Cpid { get; set; }

    public string? DetailName { get; set; }

    public string? OrderId { get; set; }

    public string? TextLong { get; set; }

    public string? Unit { get; set; }

    public Guid? CatalogProductOrderItemDetailId { get; set; }

    public GetCatalogProductOrderItemDetailMetalsInput()
    {

    }
}
