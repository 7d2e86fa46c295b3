/*
 * Input for renaming a dashboard type, with the same 50-character limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardTypes;

public class DashBoardTypeUpdateDto
{
    [Required]
    [StringLength(50)]
    public string TypeName { get; set; }
}
