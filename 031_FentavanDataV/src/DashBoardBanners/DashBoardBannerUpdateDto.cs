/*
 * Input for replacing a banner's image URL, which may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardBanners;

public class DashBoardBannerUpdateDto
{
    public string? ImageUrl { get; set; }
}
