/*
 * Update input with the same fields and caps as the create DTO; nothing is Required, so any field
 * may arrive null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomCheckSumSets
{
    public class BomCheckSumSetUpdateDto
    {
        [StringLength(50)]
        public string CheckSumVersion { get; set; }

        public string MustField { get; set; }

        public string CheckField { get; set; }

        [StringLength(256)]
        public string LastModifier { get; set; }

    }
}
