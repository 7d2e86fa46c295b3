/*
 * Input for renaming a news type, with the same limits as creation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardNewsTypes;

public class DashBoardNewsTypeUpdateDto
{
    [Required]
    [StringLength(200)]
    public string Name { get; set; }
}
