/*
 * Contract for report output, either from a list of proadmin view models with conditions and a
 * ReportOutputType, or for one order id.
 */
using Fentavan.Utility.Data;
using ELTATO.Version;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.Settings;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts
{
    public interface IReportOutputService : ITransientDependency
    {
        /// <summary>
        /// Only this overload takes a ReportOutputType, so here the caller chooses export, print or
        /// preview; the order id overload leaves that choice to the implementation.
        /// </summary>
        Task<OperationResult> ReportOutputAsync(List<ProadminViewModel> proadminViewModels,
            ReportConditionInputViewModel reportConditionInputViewModel,
            IJudgeVersion version,
            ReportOutputType reportOutputType,
            SplitOrderSettingDto splitSettingDto);

        /// <summary>
        /// 报表输出通用接口  
        /// </summary>
        /// <param name="orderId">订单Id</param>
        /// <param name="version">版本</param>
        /// <param name="splitSettingDto">拆单设置</param>
        /// <returns></returns>
        Task<OperationResult> ReportOutputAsync(string orderId, IJudgeVersion version, SplitOrderSettingDto splitSettingDto);
    }
}
