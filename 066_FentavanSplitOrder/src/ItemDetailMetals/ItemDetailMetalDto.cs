/*
 * Output shape of an item detail metal record, with a Guid Id from EntityDto and a link to an
 * order item detail through OrderItemDetailId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailMetals
{
public class ItemDetailMetalDto : EntityDto<Guid>
{
public string OrderId { get; set; }

public string Cpid { get; set; }

public string DetailName { get; set; }

public string ArticleID { get; set; }

public string TextLong { get; set; }

public string Unit { get; set; }

public float Cnt { get; set; }

public Guid OrderItemDetailId { get; set; }
}
}
