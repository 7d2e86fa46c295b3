/*
 * Input for changing a source-file line, with the same fields and limits as the create input. It
 * has no Id, so the record is chosen apart from this object.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailSourceFiles;

public class CatalogProductOrderItemDetailSourceFileUpdateDto
{
    [StringLength(20)]
    public string? BoxDepth { get; set; }

    [StringLength(20)]
    public string? BoxHeight { get; set; }

    [StringLength(20)]
    public string? BoxWidth { get; set; }

    [StringLength(50)]
    public string? GroupID { get; set; }

    /// <summary>
    /// LineNo is required and capped at 5 characters, so "12345" passes and "123456" fails.
    /// </summary>
    [Required]
    [StringLength(5)]
    public string LineNo { get; set; } = null!;

    [Required]
    [StringLength(30)]
    public string OrderId { get; set; } = null!;

    /// <summary>
    /// ParameterString has no length attribute, so text of any length passes here.
    /// </summary>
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
