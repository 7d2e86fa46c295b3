/*
 * Holds the filter, paging and sorting values of a list request for item detail metal records;
 * paging and sorting come from the ABP base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailMetals
{
public class GetItemDetailMetalsInput : PagedAndSortedResultRequestDto
{
public string FilterText { get; set; }

public string OrderId { get; set; }

public string Cpid { get; set; }

public string DetailName { get; set; }

public string ArticleID { get; set; }

public string TextLong { get; set; }

public string Unit { get; set; }

/// <summary>
/// A nullable pair, so either bound of the Cnt range can be left unset.
/// </summary>
public float? CntMin { get; set; }
public float? CntMax { get; set; }

public Guid? OrderItemDetailId { get; set; }
}
}
