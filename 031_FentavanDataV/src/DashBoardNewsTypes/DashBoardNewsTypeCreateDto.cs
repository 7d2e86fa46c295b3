/*
 * Input for creating a news type: a required name of up to 200 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardNewsTypes;

public class DashBoardNewsTypeCreateDto
{
    [Required]
    [StringLength(200)]
    public string Name { get; set; }
}
