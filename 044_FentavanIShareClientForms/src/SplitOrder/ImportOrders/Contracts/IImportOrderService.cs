/*
 * Contract for importing orders: writing imported data, checking that settings and export file
 * settings exist, checking JSON against a split order, and backing up MPR files for an order.
 */
using Fentavan.Utility.Data;
using ELTATO.Version;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.OrderLogs;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts
{
    /// <summary>
    /// The optional import arguments default to empty strings or null.
    /// </summary>
    public interface IImportOrderService : ITransientDependency
    {
        /// <summary>
        /// 订单导入
        /// </summary>
        /// <param name="proadminViewModels"></param>
        /// <param name="version"></param>
        /// <param name="FileXmlContext"></param>
        /// <param name="orderLog"></param>
        /// <param name="newOrderId"></param>
        /// <returns></returns>
        Task<OperationResult> ImportOrderDataAsync(List<ProadminViewModel> proadminViewModels, IJudgeVersion version,
            string FileXmlContext = "", OrderLogDto orderLog = null ,string newOrderId = "");

        //验证导出文件全局配置是否为空
        Task<OperationResult> CheckExportFileSettingIsNullAsync();
        //设置验证
        Task<OperationResult> CheckSettingIsNullAsync();

        /// <summary>
        /// Reports its outcome as an OperationResult, whereas CheckJsonAndSplitOrder below returns
        /// a bare Task with no result.
        /// </summary>
        Task<OperationResult> CheckJsonAndSplitOrderLack(string filePath, string orderId, Fentavan.SplitOrder.Settings.SplitOrderSettingDto settingDto);
        Task CheckJsonAndSplitOrder(string filePath, string orderId, Fentavan.SplitOrder.Settings.SplitOrderSettingDto settingDto);
        /// <summary>
        /// Takes the same IJudgeVersion as ImportOrderDataAsync plus an order id.
        /// </summary>
        Task BackupMprFileFromCheckSum(IJudgeVersion version, string orderId);
    }
}
