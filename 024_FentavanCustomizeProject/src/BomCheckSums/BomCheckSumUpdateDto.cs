/*
 * Update input with the same Required and length rules as the create DTO, so an update with a null
 * or empty CheckSum or PartCode fails validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomCheckSums
{
    public class BomCheckSumUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string CheckSum { get; set; }

        [Required]
        [StringLength(30)]
        public string PartCode { get; set; }

        [StringLength(50)]
        public string TEXT1 { get; set; }

        [StringLength(50)]
        public string CheckSumVersion { get; set; }

    }
}
