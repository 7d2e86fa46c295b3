/*
 * Upload input; Required rejects a null byte array but lets an empty one through.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Files
{
    public class FileUploadInputDto
    {
        [Required]
        public byte[] Bytes { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
