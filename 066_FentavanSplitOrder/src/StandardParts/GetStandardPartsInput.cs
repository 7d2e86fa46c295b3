/*
 * Paged, sorted query for standard parts. It has text filters for the checksums and the material
 * and part fields, and nullable Min/Max pairs for the three float dimensions and the four decimal
 * stock quantities. It also takes an optional enabled flag.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.StandardParts
{
    public class GetStandardPartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string? CheckSum1 { get; set; }

        public string? CheckSum2 { get; set; }

        public string? CheckSum3 { get; set; }

        public string? CheckSum4 { get; set; }

        public string? CheckSum5 { get; set; }

        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }

        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }

        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }

        /// <summary>
        /// The stock bounds are decimal, matching the decimal quantities of StandardPartDto, while
        /// the dimension bounds above are float.
        /// </summary>
        public decimal? HandInventoryMin { get; set; }
        public decimal? HandInventoryMax { get; set; }

        public decimal? ManufactureInventoryMin { get; set; }
        public decimal? ManufactureInventoryMax { get; set; }

        public string? Matgrid { get; set; }

        public string? MatID { get; set; }

        public string? MatName { get; set; }

        public decimal? MaximumStockMin { get; set; }
        public decimal? MaximumStockMax { get; set; }

        public decimal? OccupationStockMin { get; set; }
        public decimal? OccupationStockMax { get; set; }

        public string? PartCode { get; set; }

        public string? PartName { get; set; }

        /// <summary>
        /// bool? lets a query leave the enabled state open, while StandardPartDto.IsEnable is a
        /// plain bool.
        /// </summary>
        public bool? IsEnable { get; set; }

    }
}
