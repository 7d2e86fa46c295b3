/*
 * Input for creating a checksum row: CheckSum and PartCode must be non-null and non-empty, at most
 * 30 characters; TEXT1 and CheckSumVersion are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomCheckSums
{
    public class BomCheckSumCreateDto
    {
        [Required]
        [StringLength(30)]
        public string CheckSum { get; set; }

        [Required]
        [StringLength(30)]
        public string PartCode { get; set; }

        [StringLength(50)]
        public string TEXT1 { get; set; }

        /// <summary>
        /// Shares the 50-character cap used for CheckSumVersion on checksum sets.
        /// </summary>
        [StringLength(50)]
        public string CheckSumVersion { get; set; }

    }
}
