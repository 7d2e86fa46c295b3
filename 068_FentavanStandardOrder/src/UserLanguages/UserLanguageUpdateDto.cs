/*
 * Same fields and limits as UserLanguageCreateDto: UserName required up to 256 characters,
 * Language up to 100.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.UserLanguages;

public class UserLanguageUpdateDto
{
    [Required]
    [StringLength(256)]
    public string UserName { get; set; }
    [StringLength(100)]
    public string Language { get; set; }
}
