/*
 * Replacement values for a strip material setting, matching the create DTO's members and limits.
 * Omitted flags bind to false.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StripMaterialSettings
{
    public class StripMaterialSettingUpdateDto
    {
        [StringLength(255)]
        public string Matname { get; set; }

        [StringLength(255)]
        public string MatID { get; set; }

        [StringLength(255)]
        public string FullStripWidth { get; set; }

        [StringLength(255)]
        public string NoneFullStripWidth { get; set; }

        public bool EnableFullStrip { get; set; }

        public bool EnableNoneFullStrip { get; set; }
    }
}
