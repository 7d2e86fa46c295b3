/*
 * Input for creating a banner; the image URL is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardBanners;

public class DashBoardBannerCreateDto
{
    public string? ImageUrl { get; set; }
}
