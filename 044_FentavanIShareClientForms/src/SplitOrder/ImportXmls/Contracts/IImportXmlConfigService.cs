/*
 * Declares the transient service behind the split-order import screen. It imports a file or a
 * queued order into WCC under a split-order setting and a version check, and configures workspace
 * base data. It also runs an import over a list of strings and reads a JSON file's order numbers,
 * serialized stream and version. Every call except GetJsonVersion reports its outcome as an
 * OperationResult.
 */
using Fentavan.Utility.Data;
using ELTATO.Version;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.Settings;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts
{
    /// <summary>
    /// 拆单导入配置界面接口
    /// </summary>
    public interface IImportXmlConfigService : ITransientDependency
    {
        /// <summary>
        /// 导入文件
        /// </summary>
        OperationResult ImportFileToWCC(string filename, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version, bool IsCopyBackupFile = true, List<string> spcialVersions = null);

        /// <summary>
        /// This overload takes its source from a queued order view model and has no backup-copy or
        /// special-version options.
        /// </summary>
        OperationResult ImportFileToWCC(OrderQueueViewModel viewModel, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version);
    
        /// <summary>
        /// 工作空间基础数据配置
        /// </summary>
        OperationResult ConfigXmlFile(IJudgeVersion version);

        /// <summary>
        /// 执行导入xml文件
        /// </summary>
        OperationResult ExecuteImportFile(List<string> list);

        /// <summary>
        /// 解析json文件，返回订单号列表及序列化的文件流
        /// </summary>
        /// <param name="importFileType">导入文件的类型</param>
        OperationResult AnalysisJsonFile(string filename, bool IsCopyBackupFile, string databaseName, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version, List<string> specialVersions, ImportFileType importFileType);

        /// <summary>
        /// 获取Json文件版本
        /// </summary>
        int GetJsonVersion(string filename);
    }
}
