/*
 * Carries the four string fields for creating a checksum set, capping the version at 50 and
 * LastModifier at 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomCheckSumSets
{
    public class BomCheckSumSetCreateDto
    {
        [StringLength(50)]
        public string CheckSumVersion { get; set; }

        /// <summary>
        /// MustField and CheckField have no length cap here, and neither is required.
        /// </summary>
        public string MustField { get; set; }

        public string CheckField { get; set; }

        [StringLength(256)]
        public string LastModifier { get; set; }

    }
}
