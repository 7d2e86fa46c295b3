using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.WorkFlowManagement.DataTrackLogs
{
    /// <summary>
    /// Read-only service. It offers no create or delete for logs.
    /// </summary>
    public interface IDataTrackLogAppService : IApplicationService
    {
        /// <summary>
        /// 获取单个信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<DataTrackLogDto> GetAsync(System.Guid Id);
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="getDataTrackInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<DataTrackLogDto>> GetListAsync(GetDataTrackInput getDataTrackInput);


        /// <summary>
        /// 根据销售订单号 获取数据追踪日志
        /// </summary>
        /// <param name="SalesOrderNo"></param>
        /// <returns></returns>
        Task<List<DataTrackLogDto>> GetDataTrackLogsAsync(string SalesOrderNo);
    }
}
