/*
 * Input for creating a source-file line of an order. LineNo, OrderId and PName are required, and
 * all other members are optional strings. Unlike the metal and machine-cam inputs, it has no link
 * to an order item detail.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailSourceFiles;

public class CatalogProductOrderItemDetailSourceFileCreateDto
{
    /// <summary>
    /// Box sizes and the POS and ROT values are text, so only their length is checked: "600.5" fits
    /// in 20 characters, and a value that is not a number passes as well.
    /// </summary>
    [StringLength(20)]
    public string? BoxDepth { get; set; }

    [StringLength(20)]
    public string? BoxHeight { get; set; }

    [StringLength(20)]
    public string? BoxWidth { get; set; }

    [StringLength(50)]
    public string? GroupID { get; set; }

    [Required]
    [StringLength(5)]
    public string LineNo { get; set; } = null!;

    [Required]
    [StringLength(30)]
    public string OrderId { get; set; } = null!;

    public string? ParameterString { get; set; }

    [Required]
    [StringLength(200)]
    public string PName { get; set; } = null!;

    [StringLength(50)]
    public string? POSX { get; set; }

    [StringLength(50)]
    public string? POSY { get; set; }

    [StringLength(50)]
    public string? POSZ { get; set; }

    [StringLength(100)]
    public string? ProductName { get; set; }

    [StringLength(50)]
    public string? ROTX { get; set; }

    [StringLength(50)]
    public string? ROTY { get; set; }

    [StringLength(50)]
    public string? ROTZ { get; set; }

    [StringLength(50)]
    public string? Row_Id { get; set; }
}
