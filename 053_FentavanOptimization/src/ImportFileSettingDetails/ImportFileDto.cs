/*
 * Carries raw file bytes; Required rejects a null array but not an empty one.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using System.ComponentModel.DataAnnotations;

    public class ImportFileDto
    {
        [Required] public byte[] Bytes { get; set; }
    }
}
