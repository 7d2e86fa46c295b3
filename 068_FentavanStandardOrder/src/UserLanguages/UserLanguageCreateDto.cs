/*
 * UserName is required and at most 256 characters; Language is optional, up to 100.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.UserLanguages;

public class UserLanguageCreateDto
{
    [Required]
    [StringLength(256)]
    public string UserName { get; set; }
    [StringLength(100)]
    public string Language { get; set; }
}
