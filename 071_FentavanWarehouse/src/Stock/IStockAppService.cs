/*
 * Contract for stock records. Beside Guid-keyed CRUD it offers two unpaged queries over
 * GetStockInput, a create that returns the stored DTO, an import from ImportStockDto rows and an
 * update from StockDto rows. It also has a warning query and an app scan for stock checks that
 * returns StockCheckResult. ScanType lists the kinds of scan.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.Stock
{
    public interface IStockAppService : IApplicationService
    {
        Task<StockDto> GetAsync(Guid Id);
        Task<PagedResultDto<StockDto>> GetListAsync(GetStockInput getStockInput);
        /// <summary>
        /// CreateAsync returns nothing, while CreateStockAsync below takes the same StockCreateDto
        /// and returns the stored DTO.
        /// </summary>
        Task CreateAsync(StockCreateDto stockCreateDto);
        Task UpdateAsync(Guid Id, StockUpdateDto stockUpdateDto);
        Task DeletetAsync(Guid Id);
        /// <summary>
        /// GetStockListAsync and GetStocksForconditionAsync take the same GetStockInput as the
        /// paged GetListAsync, but return plain lists without a total count.
        /// </summary>
        Task<List<StockDto>> GetStockListAsync(GetStockInput getStockInput);
        Task<List<StockDto>> GetStocksForconditionAsync(GetStockInput getStockInput);
        /// <summary>
        /// 创建库存
        /// </summary>
        /// <param name="stockCreateDto"></param>
        /// <returns></returns>
        Task<StockDto> CreateStockAsync(StockCreateDto stockCreateDto);

        /// <summary>
        /// 导入库存
        /// </summary>
        /// <param name="importStockDtos"></param>
        /// <returns></returns>
        Task ImportStocksAsync(List<ImportStockDto> importStockDtos);

        /// <summary>
        /// 修改库存导入更新库存
        /// </summary>
        /// <param name="stockDtos"></param>
        /// <returns></returns>
        Task ImportUpadateStocksAsync(List<StockDto> stockDtos);

        /// <summary>
        /// 获取库存预警的库存
        /// </summary>
        /// <returns></returns>
        Task<List<StockDto>> GetStocksForewarnAsync();

        /// <summary>
        /// 盘点扫描TxInfo
        /// </summary>
        /// <param name="scanNo"></param>
        /// <returns></returns>
        Task<StockCheckResult> StockCheckScanForAppAsync(string scanNo);
    }

    /// <summary>
    /// Each member has an explicit value, 0 to 2, so stored or transmitted numbers keep their
    /// meaning if members are reordered.
    /// </summary>
    public enum ScanType
    {
        /// <summary>
        /// 物料扫码
        /// </summary>
        ScanMaterial = 0,
        /// <summary>
        /// 仓库扫码
        /// </summary>
        ScanStorehouse = 1,
        NoResult = 2

    }
}
