/*
 * Input for creating a dashboard type: a required name of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.DashBoardTypes;

public class DashBoardTypeCreateDto
{
    [Required]
    [StringLength(50)]
    public string TypeName { get; set; }
}
