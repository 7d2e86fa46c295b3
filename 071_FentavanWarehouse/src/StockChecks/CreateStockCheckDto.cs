/*
 * Bundles a new stock-check header with its detail lines in one request; neither property has an
 * initializer, so either may arrive null.
 */
using Fentavan.Warehouse.StockChecks;
using Fentavan.Warehouse.StockDetails;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockChecks
{
    /// <summary>
    /// 库存盘点创建DTO
    /// </summary>
    public class CreateStockCheckDto
    {
        public StockCheckCreateDto stockCheckCreateDto { get; set; }
        public List<StockDetailDto> stockDtos { get; set; }
    }
}
