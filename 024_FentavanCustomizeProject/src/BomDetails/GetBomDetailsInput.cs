/*
 * Query parameters for listing BOM details. Paging and sorting come from
 * PagedAndSortedResultRequestDto (SkipCount, MaxResultCount, Sorting), alongside a free-text
 * FilterText and one criterion per detail field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomDetails
{
    public class GetBomDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each numeric field gets a Min/Max pair of nullable types, so a caller can give one
        /// bound, both or neither. A real bound of 0 stays distinct from an absent one, for example
        /// CNTMin = 0 with CNTMax = null.
        /// </summary>
        public int? CNTMin { get; set; }
        public int? CNTMax { get; set; }
        public float? DEMin { get; set; }
        public float? DEMax { get; set; }
        public float? DIAMin { get; set; }
        public float? DIAMax { get; set; }
        public int? DIFFTYPEMin { get; set; }
        public int? DIFFTYPEMax { get; set; }
        public float? EP_XMin { get; set; }
        public float? EP_XMax { get; set; }
        public float? EP_YMin { get; set; }
        public float? EP_YMax { get; set; }
        public float? EP_ZMin { get; set; }
        public float? EP_ZMax { get; set; }
        /// <summary>
        /// String fields take a single value rather than a range and carry no length limit or
        /// validation attributes, unlike the create and update inputs.
        /// </summary>
        public string INFO1 { get; set; }
        public string INFO2 { get; set; }
        public float? IP_XMin { get; set; }
        public float? IP_XMax { get; set; }
        public float? IP_YMin { get; set; }
        public float? IP_YMax { get; set; }
        public float? IP_ZMin { get; set; }
        public float? IP_ZMax { get; set; }
        public float? LENGTHMin { get; set; }
        public float? LENGTHMax { get; set; }
        public int? MACH_CLASSMin { get; set; }
        public int? MACH_CLASSMax { get; set; }
        public int? MACHININGMin { get; set; }
        public int? MACHININGMax { get; set; }
        public string NAME1 { get; set; }
        public float? OR_XMin { get; set; }
        public float? OR_XMax { get; set; }
        public float? OR_YMin { get; set; }
        public float? OR_YMax { get; set; }
        public float? OR_ZMin { get; set; }
        public float? OR_ZMax { get; set; }
        public string OrderId { get; set; }
        public string ORTYPE { get; set; }
        public string WGNAME { get; set; }
        public int? WGTYPEMin { get; set; }
        public int? WGTYPEMax { get; set; }
        public string PartId { get; set; }
    }
}
