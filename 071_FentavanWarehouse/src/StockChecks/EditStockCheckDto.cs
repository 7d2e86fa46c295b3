/*
 * Bundles an existing stock-check header with its detail lines for editing; both properties start
 * null when not supplied.
 */
using Fentavan.Warehouse.StockChecks;
using Fentavan.Warehouse.StockDetails;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockChecks
{
    /// <summary>
    /// 库存盘点编辑DTO
    /// </summary>
    public class EditStockCheckDto
    {
        public StockCheckDto stockCheckDto { get; set; }
        public List<StockDetailDto> stockDtos { get; set; }
    }
}
