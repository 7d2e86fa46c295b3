/*
 * Upload input carrying the required raw file bytes and the required file name.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.Files
{
    public class FileUploadInputDto
    {
        [Required]
        public byte[] Bytes { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
