/*
 * Input for creating an item detail metal record; model validation applies these attributes,
 * requiring OrderId and capping each string's length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailMetals
{
public class ItemDetailMetalCreateDto
{
/// <summary>
/// OrderId must be present and at most 30 characters, the same limit as on the source file and
/// transform create DTOs.
/// </summary>
[Required]
[StringLength(30)]
public string OrderId { get; set; }
[StringLength(100)]
public string Cpid { get; set; }
[StringLength(255)]
public string DetailName { get; set; }
[StringLength(255)]
public string ArticleID { get; set; }
[StringLength(255)]
public string TextLong { get; set; }
[StringLength(255)]
public string Unit { get; set; }
[Required]
public float Cnt { get; set; }
[Required]
public Guid OrderItemDetailId { get; set; }
}
}
