/*
 * Input for creating a metal line of an order. OrderId and Cnt are marked required, and the other
 * members are optional strings with length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals;

public class CatalogProductOrderItemDetailMetalCreateDto
{
    [StringLength(255)]
    public string? ArticleID { get; set; }

    /// <summary>
    /// Cnt is a non-nullable float, so Required has nothing to reject, and 0 passes.
    /// </summary>
    [Required]
    public float Cnt { get; set; }

    [StringLength(100)]
    public string? Cpid { get; set; }

    [StringLength(255)]
    public string? DetailName { get; set; }

    [Required]
    [StringLength(30)]
    public string OrderId { get; set; } = null!;

    [StringLength(255)]
    public string? TextLong { get; set; }

    [StringLength(255)]
    public string? Unit { get; set; }

    public Guid? CatalogProductOrderItemDetailId { get; set; }
}
