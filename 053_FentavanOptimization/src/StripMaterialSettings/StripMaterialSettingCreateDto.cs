/*
 * Input for creating a strip material setting. The four strings are optional up to 255 characters,
 * and the two flags bind to false when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StripMaterialSettings
{
    public class StripMaterialSettingCreateDto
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
