/*
 * Input for creating a news item. It holds a required title of up to 200 characters, optional
 * content, an author of up to 256 characters, an enabled flag, a thumbnail and a news-type id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardNewss;

public class DashBoardNewsCreateDto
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
