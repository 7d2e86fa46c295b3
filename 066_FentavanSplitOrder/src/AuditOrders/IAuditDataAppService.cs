/*
 * Declares methods that return audit data for a summary, abnormal orders, square-measure totals,
 * work progress and three boards, each limited by a start and an end date.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.AuditOrders
{
    /// <summary>
    /// Dates arrive as strings rather than DateTime, so their format and parsing are up to the
    /// implementing class. Only GetSummary and GetOrderStatusAbnormal give both dates defaults, so
    /// callers may omit the dates there; the other five methods require both.
    /// </summary>
    public interface IAuditDataAppService : IApplicationService
    {
        /// <summary>
        /// 获取最近7天的审单汇总
        /// </summary>
        Task<AuditDataSummaryDto> GetSummary(string startDate = "", string endDate = "");

        /// <summary>
        /// 获取异常订单（订单状态异常和板件剩余数量合计为0（其中存在面积为0））
        /// </summary>
        Task<List<AuditDataCommonDto>> GetOrderStatusAbnormal(string startDate = "", string endDate = "");

        /// <summary>
        /// 获取生产板件汇总
        /// </summary>
        Task<List<AuditDataSquareMeasureDto>> GetSquareMeasure(string startDate, string endDate);

        /// <summary>
        /// 获取审单订单类型占比
        /// </summary>
        Task<List<AuditDataWorkProgressDto>> GetAuditWorkProgress(string startDate, string endDate);

        /// <summary>
        /// 获取json检查看板
        /// </summary>
        Task<List<AuditDataCommonDto>> GetJsonCheckBoard(string startDate, string endDate);

        /// <summary>
        /// 获取加工看板
        /// </summary>
        Task<List<AuditDataCommonDto>> GetMachiningBoard(string startDate, string endDate);

        /// <summary>
        /// 获取FPY看板
        /// </summary>
        Task<List<AuditDataCommonDto>> GetFpyKanban(string startDate, string endDate);
    }
}
