using Fentavan.SalesOrder.SystemJobs.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SystemJobs
{
    /// <summary>
    /// Scheduled job service: start or stop jobs, save job info, flip an order's hang-up state.
    /// </summary>
    public interface ISystemJobInfoAppService : IApplicationService
    {
        /// <summary>
        ///  启停定时任务
        /// </summary>
        /// <param name="paramDto"></param>
        /// <returns></returns>
        Task<bool> ManageSystemJobAsync(ManageJobParamDto paramDto);

        /// <summary>
        /// 切换订单状态
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task<bool> ExceptionOrderHangingup(Guid orderId);

        /// <summary>
        /// 保存定时任务基本信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<bool> SaveSystemJob(SystemJobSaveDto input);

        /// <summary>
        /// tenantId is a string here, not a Guid.
        /// </summary>
        Task<SystemJobInfoDto> GetListAsync(string tenantId);
    }
}
