/*
 * Paged, sorted request whose only added field selects the category of stock data.
 */
using Fentavan.Utility;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.Boards
{
    public class OffCutStockDataDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 余料库存数据类别
        /// </summary>
        public OffCutStockDataType OffCutStockDataType { get; set; }
    }
}
