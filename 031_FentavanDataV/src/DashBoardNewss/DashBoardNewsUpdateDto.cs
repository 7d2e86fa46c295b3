/*
 * Input for replacing a news item, with the same limits as creation. IsEnable is a plain bool, so
 * leaving it out sends false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardNewss;

public class DashBoardNewsUpdateDto
{
    [Required]
    [StringLength(200)]
    public string Title { get; set; }

    public string? Content { get; set; }

    [StringLength(256)]
    public string? Author { get; set; }

    public bool IsEnable { get; set; }

    public string? Thumbnail { get; set; }

    public Guid? DashBoardNewsTypeId { get; set; }
}
