/*
 * Declares a two-method contract that lists and creates contract sales orders. Both express their
 * results in the general SalesOrderDto shape from the SalesOrders namespace rather than a
 * contract-specific DTO.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.SalesOrder.ContractSalesOrders
{
    public interface IContractSalesOrderAppService : IApplicationService
    {
        /// <summary>
        /// 获取合同订单列表
        /// </summary>
        /// <returns></returns>
        Task<PagedResultDto<SalesOrderDto>> GetListAsync(GetContractSalesOrdersInput input);

        /// <summary>
        /// 创建合同订单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<SalesOrderDto> CreateAsync(CreateContractSalesOrder input);
    }
}
