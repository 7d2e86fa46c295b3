/*
 * Paged, sorted query for strip material settings. It has string filters for the text columns and
 * nullable flags, so either enable switch can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.StripMaterialSettings
{
    public class GetStripMaterialSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Matname { get; set; }

        public string MatID { get; set; }

        public string FullStripWidth { get; set; }

        public string NoneFullStripWidth { get; set; }

        public bool? EnableFullStrip { get; set; }

        public bool? EnableNoneFullStrip { get; set; }
    }
}
