/*
 * Declares the contract for standard orders. Beyond CRUD over order DTOs, it defines order-level
 * workflows. Imports come either directly or from Excel, and each reports its outcome as a
 * StandardOrderImportOrderLogStatus taken from the same ImportOrderDto input. Template matching
 * and package optimization act on an order named by a string id and return no result beyond task
 * completion.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.EngineeringOrder.StandardOrderImportOrderLogs;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    public interface IStandardOrdersAppService : IApplicationService
    {
        /// <summary>
        /// List queries and single reads return the same StandardOrderDto shape, so list rows and
        /// detail reads expose identical fields.
        /// </summary>
        Task<PagedResultDto<StandardOrderDto>> GetListAsync(GetStandardOrdersInput input);

        Task<StandardOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderDto> CreateAsync(StandardOrderCreateDto input);

        /// <summary>
        /// As with the other services here, the target id is passed separately from the update DTO.
        /// </summary>
        Task<StandardOrderDto> UpdateAsync(Guid id, StandardOrderUpdateDto input);

        /// <summary>
        /// 同步数据
        /// </summary>
        /// <returns></returns>
        Task<StandardOrderImportOrderLogStatus> ImportOrderListAsync(ImportOrderDto importOrderDto);

        /// <summary>
        /// 同步数据_EXCEL
        /// </summary>
        /// <returns></returns>
        Task<StandardOrderImportOrderLogStatus> ExcelImportOrderListAsync(ImportOrderDto importOrderDto);

        /// <summary>
        /// 匹配模板
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task MatchTemplateAsync(string orderId);

        /// <summary>
        /// 优化包
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task OptimizePackageAsync(string orderId);
    }
}
