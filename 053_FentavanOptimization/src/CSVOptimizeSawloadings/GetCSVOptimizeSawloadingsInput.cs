/*
 * Describes a query over saw-loading rows, with inherited paging and sorting and a free-text
 * FilterText. Each numeric field has a nullable Min/Max pair, and BoardsCode, Info and PlanNo are
 * single strings.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeSawloadings
{
    /// <summary>
    /// CSVOptimizeSawloadings的分页、排序、过滤查询Dto
    /// </summary>
    public class GetCSVOptimizeSawloadingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The bounds are short to match the short BatchIndex and MaterialIndex on the row.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }

        public int? PictureMin { get; set; }
        public int? PictureMax { get; set; }

        public string BoardsCode { get; set; }

        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

        public string Info { get; set; }

        /// <summary>
        /// InventoryQtyMin = 1 with InventoryQtyMax null gives a lower end only. A value of 0 is a
        /// real bound, not an unset one.
        /// </summary>
        public int? InventoryQtyMin { get; set; }
        public int? InventoryQtyMax { get; set; }

        public int? UseQtyMin { get; set; }
        public int? UseQtyMax { get; set; }

        public double? AreaMin { get; set; }
        public double? AreaMax { get; set; }

        public string PlanNo { get; set; }

    }
}
