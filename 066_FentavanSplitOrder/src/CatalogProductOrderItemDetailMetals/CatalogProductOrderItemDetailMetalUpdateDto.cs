/*
 * Input for changing a metal line, with the same fields and rules as the create input and no Id of
 * its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals;

public class CatalogProductOrderItemDetailMetalUpdateDto
{
    [StringLength(255)]
    public string? ArticleID { get; set; }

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

    /// <summary>
    /// This is a nullable link to the parent order item detail, and it may be left null.
    /// </summary>
    public Guid? CatalogProductOrderItemDetailId { get; set; }
}
