using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardReport
{
    /// <summary>
    /// Every report is returned as a string, so the caller must parse the payload itself.
    /// </summary>
    public interface IDashBoardReportAppService : IApplicationService
    {
        /// <summary>
        /// 获取完工工单的数量
        /// </summary>
        /// <returns></returns>
        Task<string> GetWorkOrderCompleteAsync();

        /// <summary>
        /// 获取包装数量
        /// </summary>
        /// <returns></returns>
        Task<string> GetPackageReportDataAsync();

        /// <summary>
        /// 获取5天的锯切统计
        /// </summary>
        /// <returns></returns>
        Task<string> GetCut5DayDataStatisticsAsync();

        /// <summary>
        /// 获取5天的封边统计
        /// </summary>
        /// <returns></returns>
        Task<string> GetEdge5DayDataStatisticsAsync();

        /// <summary>
        /// 获取5天的孔钻统计
        /// </summary>
        /// <returns></returns>
        Task<string> GetBore5DayDataStatisticsAsync();

        /// <summary>
        /// 每天的橱柜件数统计
        /// </summary>
        /// <returns></returns>
        Task<string> GetEverydayCabinetDataStatisticsAsync();

        /// <summary>
        /// 每天的送货趟数统计
        /// </summary>
        /// <returns></returns>
        Task<string> GetEverydayDeliveryDataStatisticsAsync();

        /// <summary>
        /// 每天的方案配置
        /// </summary>
        /// <returns></returns>
        Task<string> GetEverydaySolutionConfigDataStatisticsAsync();

        /// <summary>
        /// Order counts over five days, alongside the cutting figures above.
        /// </summary>
        Task<string> GetCut5DayOrderCountDataStatisticsAsync();

        Task<string> GetEdge5DayOrderCountDataStatisticsAsync();

        Task<string> GetBore5DayOrderCountDataStatisticsAsync();

    }
}
